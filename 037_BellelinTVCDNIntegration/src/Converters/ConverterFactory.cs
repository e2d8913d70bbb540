/*
 * Lazily builds one shared instance of each converter and wires their dependencies: the program
 * converter gets the parental rating and category label converters, and the airing converter gets
 * the program converter. Each instance is created on first property access under its own lock
 * object.
 */
namespace Bellelin.TV.CDNIntegration.Converters
{
	using Core;
	using Core.Conversion;
	using System;
	using TVCDN.SDK.Model;

	internal static class ConverterFactory
	{
		#region Constituents

		private static ParentalRatingConverter _parentalRatingConverter;
		private static CategoryLabelConverter _categoryLabelConverter;
		private static ProgramConverter _programConverter;
		private static AiringConverter _airingConverter;
		private static ChannelToStationConverter _stationConverter;

		#endregion Constituents

		#region Properties

		public static ParentalRatingConverter ParentalRatingConverter
		{
			get
			{
				return Singleton(ref _parentalRatingConverter, ParentalRatingConverterLock);
			}
		}

		public static CategoryLabelConverter CategoryLabelConverter
		{
			get
			{
				return Singleton(ref _categoryLabelConverter, CategoryLabelConverterLock);
			}
		}

		public static ProgramConverter ProgramConverter
		{
			get
			{
				return Singleton(
					ref _programConverter,
					ProgramConverterLock,
					() => new ProgramConverter(ParentalRatingConverter, CategoryLabelConverter)
				);
			}
		}

		public static AiringConverter AiringConverter
		{
			get
			{
				return Singleton(
					ref _airingConverter,
					AiringConverterLock,
					() => new AiringConverter(ProgramConverter)
				);
			}
		}

		public static ChannelToStationConverter StationConverter
		{
			get
			{
				return Singleton(ref _stationConverter, StationConverterLock);
			}
		}

		#endregion Properties

		#region Utilities

		/// <summary>
		/// Double-checked creation: the unlocked null test skips locking once the instance exists,
		/// and the second test inside the lock keeps two threads from both running the callback.
		/// </summary>
		private static T Singleton<T>(ref T instance, object instanceLock, Callback<T> callback)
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

		/// <summary>
		/// Shortcut for types with a public parameterless constructor.
		/// </summary>
		private static T Singleton<T>(ref T instance, object instanceLock)
			where T : new()
		{
			return Singleton(ref instance, instanceLock, () => new T());
		}

		#endregion Utilities

		#region Lock objects

		/// <summary>
		/// Each converter has its own lock, so building the airing converter can take the program
		/// converter's lock while holding its own without waiting on itself.
		/// </summary>
		private static readonly object ParentalRatingConverterLock = new object();
		private static readonly object CategoryLabelConverterLock = new object();
		private static readonly object ProgramConverterLock = new object();
		private static readonly object AiringConverterLock = new object();
		private static readonly object StationConverterLock = new object();

		#endregion Lock objects

		#region Local delegates

		private delegate T Callback<out T>();

		#endregion Local delegates
	}
}
