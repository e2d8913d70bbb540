/*
 * Holds one shared instance of each converter and wires their dependencies together.
 * ProgramConverter, and AiringConverter which builds it, are created lazily on first access and
 * then cached. Initialize must run before that first access, because the program converter reads
 * the client profile provider only when it is built, and a null provider makes its constructor
 * throw.
 */
using System;
using System.Threading;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.CDNIntegration.Model;
using Bellelin.TV.DataModel;

namespace Bellelin.TV.CDNIntegration.Converters
{
    public static class ConverterFactory
	{
		private static IValueProvider<ClientProfileInformation> _ClientProfileInformationProvider;

		public static void Initialize(IValueProvider<ClientProfileInformation> clientProfileInformationProvider)
		{
			_ClientProfileInformationProvider = clientProfileInformationProvider ?? throw new ArgumentNullException(nameof(clientProfileInformationProvider));
		}

		public static IConverter<VChipRating, ParentalRating> ParentalRatingConverter { get { return Converters.ParentalRatingConverter.Instance; } }

		public static IConverter<BTA.Model.T_ExtendedProgramSchedulev2, System.Collections.Generic.ICollection<IAiringDataModel>> AiringConverter { get { return _LazyAiringConverter.Value; } }

		public static IConverter<IChannelDataModel, Bellelin.TVCDN.SDK.Model.Station> StationConverter { get { return _LazyStationConverter.Value; } }

		public static IConverter<System.Collections.Generic.IList<string>, string> CategoryLabelConverter { get { return Converters.CategoryLabelConverter.Instance; } }
        
		public static IConverter<ProgramDetailv2, IProgramDataModel> ProgramConverter { get { return _LazyProgramConverter.Value; } }

        /// <summary>
        /// In ExecutionAndPublication mode a Lazy caches an exception thrown by its factory, so an
        /// access before Initialize also fails on every later access.
        /// </summary>
        private static readonly Lazy<AiringConverter> _LazyAiringConverter = new Lazy<AiringConverter>(() => new AiringConverter(ProgramConverter), LazyThreadSafetyMode.ExecutionAndPublication);

		private static Lazy<ChannelToStationConverter> _LazyStationConverter = new Lazy<ChannelToStationConverter>(LazyThreadSafetyMode.ExecutionAndPublication);

		/// <summary>
		/// A later call to Initialize does not reach a program converter that has already been
		/// built.
		/// </summary>
		private static readonly Lazy<ProgramConverter> _LazyProgramConverter = new Lazy<ProgramConverter>(() => new ProgramConverter(ParentalRatingConverter, CategoryLabelConverter, _ClientProfileInformationProvider), LazyThreadSafetyMode.ExecutionAndPublication);
	}
}
