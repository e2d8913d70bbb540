/*
 * Hands out one shared instance of each converter, created lazily on first access. The Singleton
 * helper does this with double-checked locking and a separate lock object per converter.
 * Converters with dependencies are built from the factory's own instances: ProgramConverter and
 * ParentalControlSettingsConverter share the ParentalRatingConverter, and SubscriptionConverter
 * shares the LTC, replay-type and NPVR-type converters. The internal properties return those same
 * instances, typed as single-direction IConverter interfaces. Inside these factory lambdas, nested
 * locks go only from a converter to its dependencies, and no dependency needs its dependant, so
 * the lock order has no cycle.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.DomainModel.Converters
{
	/// <summary>
	/// <para>
	/// Purpose: Provide support for domain model conversion from data layer
	/// </para>
	/// <para>
	/// Thread safety: This class is thread safe
	/// </para>
	/// </summary>
	public static class ConverterFactory
	{
		/// <summary>
		///	Provides a ParentalRatingConverter instance.
		/// </summary>
		public static ParentalRatingConverter ParentalRatingConverter { get { return Singleton(ref ConverterFactory._ParentalRatingConverter, ConverterFactory.ParentalRatingConverterLock); } }
		/// <summary>
		/// Backing field that stays null until ParentalRatingConverter is first read.
		/// </summary>
		private static ParentalRatingConverter _ParentalRatingConverter;
		private static readonly object ParentalRatingConverterLock = new object();

		/// <summary>
		/// Creating this converter first creates or reuses ParentalRatingConverter under that
		/// converter's own lock, while this converter's lock is still held.
		/// </summary>
		public static ParentalControlSettingsConverter ParentalControlSettingsConverter { get { return Singleton(ref ConverterFactory._ParentalControlSettingsConverter, ConverterFactory.ParentControlSettingsConverterLock, () => { return new ParentalControlSettingsConverter(ConverterFactory.ParentalRatingConverter); }); } }
		private static ParentalControlSettingsConverter _ParentalControlSettingsConverter;
		private static readonly object ParentControlSettingsConverterLock = new object();

		public static ProgramConverter ProgramConverter { get { return Singleton(ref ConverterFactory._ProgramConverter, ConverterFactory.ProgramConverterLock, () => { return new ProgramConverter(ConverterFactory.ParentalRatingConverter); }); } }
		private static ProgramConverter _ProgramConverter;
		private static readonly object ProgramConverterLock = new object();

		public static AccountConverter AccountConverter { get { return Singleton(ref ConverterFactory._AccountConverter, ConverterFactory.AccountConverterLock); } }
		private static AccountConverter _AccountConverter;
		private static readonly object AccountConverterLock = new object();

		public static ConsentTypeConverter ConsentTypeConverter { get { return Singleton(ref ConverterFactory._ConsentTypeConverter, ConverterFactory.ConsentTypeConverterLock); } }
		private static ConsentTypeConverter _ConsentTypeConverter;
		private static readonly object ConsentTypeConverterLock = new object();

		public static LTCConverter LTCConverter { get { return Singleton(ref ConverterFactory._LTCConverter, ConverterFactory.LTCConverterLock); } }
		private static LTCConverter _LTCConverter;
		private static readonly object LTCConverterLock = new object();

		public static NPVRTypeConverter NPVRTypeConverter { get { return Singleton(ref ConverterFactory._NPVRTypeConverter, ConverterFactory.NPVRTypeConverterLock); } }
		private static NPVRTypeConverter _NPVRTypeConverter;
		private static readonly object NPVRTypeConverterLock = new object();

		public static ReplayTypeConverter ReplayTypeConverter { get { return Singleton(ref ConverterFactory._ReplayTypeConverter, ConverterFactory.ReplayTypeConverterLock); } }
		private static ReplayTypeConverter _ReplayTypeConverter;
		private static readonly object ReplayTypeConverterLock = new object();

		/// <summary>
		/// Worked case: when nothing has been read yet, the first read takes
		/// SubscriptionConverterLock. It then builds LTCConverter, ReplayTypeConverter and
		/// NPVRTypeConverter in that order, each under its own lock, before constructing
		/// SubscriptionConverter. Later reads return the cached instance without locking.
		/// </summary>
		public static SubscriptionConverter SubscriptionConverter { get { return Singleton(ref ConverterFactory._SubscriptionConverter, ConverterFactory.SubscriptionConverterLock, () => { return new SubscriptionConverter(ConverterFactory.LTCConverter, ConverterFactory.ReplayTypeConverter, ConverterFactory.NPVRTypeConverter); }); } }
		private static SubscriptionConverter _SubscriptionConverter;
		private static readonly object SubscriptionConverterLock = new object();

		/// <summary>
		/// These internal views return the shared instances, so code using them and code using the
		/// public properties get the same object.
		/// </summary>
		internal static IConverter<DataModel.ParentalRating, ParentalRating> ParentalRatingDataModelToDomainConverter { get { return ConverterFactory.ParentalRatingConverter; } }
		internal static IConverter<ParentalRating, DataModel.ParentalRating> ParentalRatingDomainToDataModelConverter { get { return ConverterFactory.ParentalRatingConverter; } }

		internal static IConverter<DataModel.EnumTypes.NPVRType, EnumTypes.NPVRType> NPVRTypeDataModelToDomainConverter { get { return ConverterFactory.NPVRTypeConverter; } }
		internal static IConverter<EnumTypes.NPVRType, DataModel.EnumTypes.NPVRType> NPVRTypeDomainToDataModelConverter { get { return ConverterFactory.NPVRTypeConverter; } }

		internal static IConverter<DataModel.EnumTypes.ReplayType, EnumTypes.ReplayType> ReplayTypeDataModelToDomainConverter { get { return ConverterFactory.ReplayTypeConverter; } }
		internal static IConverter<EnumTypes.ReplayType, DataModel.EnumTypes.ReplayType> ReplayTypeDomainToDataModelConverter { get { return ConverterFactory.ReplayTypeConverter; } }

		internal static IConverter<DataModel.ISubscription, ISubscription> SubscriptionDataModelToDomainConverter { get { return ConverterFactory.SubscriptionConverter; } }
		internal static IConverter<ISubscription, DataModel.ISubscription> SubscriptionDomainToDataModelConverter { get { return ConverterFactory.SubscriptionConverter; } }

		internal static IConverter<IProgramDataModel, IProgram> ProgramDataModelToDomainConverter { get { return ConverterFactory.ProgramConverter; } }
		internal static IConverter<IProgram, IProgramDataModel> ProgramDomainToDataModelConverter { get { return ConverterFactory.ProgramConverter; } }

		internal static IConverter<DataModel.IParentalControlSettings, IParentalControlSettings> ParentalControlSettingsDataModelToDomainConverter { get { return ConverterFactory.ParentalControlSettingsConverter; } }



		private delegate T Callback<out T>();
		/// <summary>
		/// Overload for converters with a parameterless constructor; it supplies new T() as the
		/// creation callback.
		/// </summary>
		private static T Singleton<T>(ref T instance, object instanceLock) where T : new() { return ConverterFactory.Singleton<T>(ref instance, instanceLock, () => { return new T(); }); }
		/// <summary>
		/// The field is passed by ref, so the created instance is written straight into the
		/// caller's static field.
		/// </summary>
		private static T Singleton<T>(ref T instance, object instanceLock, Func<T> callback)
		{
			if (instanceLock == null)
				throw new ArgumentNullException("instanceLock");
			if (callback == null)
				throw new ArgumentNullException("callback");

			// The unlocked check skips locking once the field is set. The second check inside the
			// lock stops a thread that waited on the lock from creating a second instance.
			if (instance == null)
			{
				lock(instanceLock)
				{
					if (instance == null)
					{
						// If the callback throws, the field stays null and the next access tries
						// again.
						instance = callback.Invoke();
					}
				}
			}
			return instance;
		}
	}
}
