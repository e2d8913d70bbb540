using Bellelin.TV.DataModel.EnumTypes;
using Bellelin.TV.DomainModel.EnumTypes;
using System;

namespace Bellelin.TV.DomainModel.Converters
{
    /// <summary>
    /// Factory class for converter objects.
    /// </summary>
    public static class ConverterFactory
    {
        /// <summary>
        /// Each converter has its own lock, so building one instance never blocks the creation of
        /// another.
        /// </summary>
        private static readonly object ParentalRatingConverterLock = new object();
        private static readonly object ParentControlSettingsConverterLock = new object();
        private static readonly object ProgramConverterLock = new object();
        private static readonly object AccountConverterLock = new object();
        private static readonly object ConsentTypeConverterLock = new object();
        private static readonly object LTCConverterLock = new object();
        private static readonly object NPVRTypeConverterLock = new object();
        private static readonly object ReplayTypeConverterLock = new object();
        private static readonly object SubscriptionConverterLock = new object();

        /// <summary>
        /// Filled lazily by Singleton on first access and never reset, so every caller afterwards
        /// shares the same instance.
        /// </summary>
        private static ParentalRatingConverter _ParentalRatingConverter;
        private static ParentalControlSettingsConverter _ParentalControlSettingsConverter;
        private static ProgramConverter _ProgramConverter;
        private static AccountConverter _AccountConverter;
        private static ConsentTypeConverter _ConsentTypeConverter;
        private static LTCConverter _LTCConverter;
        private static NPVRTypeConverter _NPVRTypeConverter;
        private static ReplayTypeConverter _ReplayTypeConverter;
        private static SubscriptionConverter _SubscriptionConverter;

        #region Public Properties
        /// <summary>
        /// Gets <see cref="ParentalRatingConverter"/> singleton instance.
        /// </summary>
        public static ParentalRatingConverter ParentalRatingConverter
        {
            get
            {
                return Singleton<ParentalRatingConverter>(ref _ParentalRatingConverter, ParentalRatingConverterLock, () => new ParentalRatingConverter());
            }
        }

        /// <summary>
        /// Gets <see cref="ParentalControlSettingsConverter"/> singleton instance.
        /// </summary>
        public static ParentalControlSettingsConverter ParentalControlSettingsConverter
        {
            get
            {
                // Reading ParentalRatingConverter here can create that singleton as well. It takes
                // a different lock, so the nested creation cannot deadlock on this one.
                return Singleton<ParentalControlSettingsConverter>(ref _ParentalControlSettingsConverter, ParentControlSettingsConverterLock, () => new ParentalControlSettingsConverter(ParentalRatingConverter));
            }
        }

        /// <summary>
        /// Gets <see cref="ProgramConverter"/> singleton instance.
        /// </summary>
        public static ProgramConverter ProgramConverter
        {
            get
            {
                // Shares the same ParentalRatingConverter instance as the parental control
                // settings converter.
                return Singleton<ProgramConverter>(ref _ProgramConverter, ProgramConverterLock, () => new ProgramConverter(ParentalRatingConverter));
            }
        }

        /// <summary>
        /// Gets <see cref="AccountConverter"/> singleton instance.
        /// </summary>
        public static AccountConverter AccountConverter
        {
            get
            {
                return Singleton<AccountConverter>(ref _AccountConverter, AccountConverterLock, () => new AccountConverter());
            }
        }

        /// <summary>
        /// Gets <see cref="ConsentTypeConverter"/> singleton instance.
        /// </summary>
        public static ConsentTypeConverter ConsentTypeConverter
        {
            get
            {
                return Singleton<ConsentTypeConverter>(ref _ConsentTypeConverter, ConsentTypeConverterLock, () => new ConsentTypeConverter());
            }
        }

        /// <summary>
        /// Gets <see cref="LTCConverter"/> singleton instance.
        /// </summary>
        public static LTCConverter LTCConverter
        {
            get
            {
                return Singleton<LTCConverter>(ref _LTCConverter, LTCConverterLock, () => new LTCConverter());
            }
        }

        /// <summary>
        /// Gets <see cref="NPVRTypeConverter"/> singleton instance.
        /// </summary>
        public static NPVRTypeConverter NPVRTypeConverter
        {
            get
            {
                return Singleton<NPVRTypeConverter>(ref _NPVRTypeConverter, NPVRTypeConverterLock, () => new NPVRTypeConverter());
            }
        }

        /// <summary>
        /// Gets <see cref="ReplayTypeConverter"/> singleton instance.
        /// </summary>
        public static ReplayTypeConverter ReplayTypeConverter
        {
            get
            {
                return Singleton<ReplayTypeConverter>(ref _ReplayTypeConverter, ReplayTypeConverterLock, () => new ReplayTypeConverter());
            }
        }

        /// <summary>
        /// Gets <see cref="SubscriptionConverter"/> singleton instance.
        /// </summary>
        public static SubscriptionConverter SubscriptionConverter
        {
            get
            {
                // The three dependencies are fetched through their own properties, so each is
                // created under its own lock before this constructor runs.
                return Singleton<SubscriptionConverter>(ref _SubscriptionConverter, SubscriptionConverterLock, () => new SubscriptionConverter(LTCConverter, ReplayTypeConverter, NPVRTypeConverter));
            }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Gets the singleton instance of type <typeparamref name="T"/> that will be created with default constructor if is null.
        /// </summary>
        /// <typeparam name="T">The type of instance to obtain.</typeparam>
        /// <param name="instance">Instance to check for null.</param>
        /// <param name="instanceLock">Instance of an object to lock.</param>
        /// <returns>A singleton instance.</returns>
        private static T Singleton<T>(ref T instance, object instanceLock) where T : new()
        {
            // Overload for types with a parameterless constructor. The factory properties pass
            // explicit callbacks instead, because several converters need constructor arguments.
            return Singleton(ref instance, instanceLock, () => new T());
        }

        /// <summary>
        /// Gets the singleton instance of type <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of instance to obtain.</typeparam>
        /// <param name="instance">Instance to check for null.</param>
        /// <param name="instanceLock">Instance of an object to lock.</param>
        /// <param name="callback">Function to call when instance will be null.</param>
        /// <returns>A singleton instance.</returns>
        private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
        {
            // Both arguments are checked before the instance, so a null lock or callback throws
            // even when the instance already exists.
            if (instanceLock == null)
            {
                throw new ArgumentNullException("instanceLock");
            }

            if (callback == null)
            {
                throw new ArgumentNullException("callback");
            }

            // Double-checked locking. The outer test skips the lock once the instance is set, and
            // the inner test stops a second thread that was waiting on the lock from building
            // another instance.
            if (instance == null)
            {
                lock (instanceLock)
                {
                    if (instance == null)
                    {
                        // The callback runs inside the lock, so two threads can never both create
                        // an instance for the same field.
                        instance = callback();
                    }
                }
            }

            return instance;
        }
        #endregion

        private delegate T Callback<out T>();

    }
}
