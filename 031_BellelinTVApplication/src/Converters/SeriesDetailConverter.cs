using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Client;
using Bellelin.TV.Client.Converters;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Converters;
using System.Collections.Generic;
using System.Linq;

namespace Bellelin.TV.Application.Converters
{
	/// <summary>
	/// Description of SeriesDetailConverter.
	/// </summary>
	public class SeriesDetailConverter
		: IConverter<ISeriesDetailDataModel, ISeriesDetail>,
		  IConverter<ISeriesDetail, ISeriesDetailDataModel>,
		  IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail>
	{
		/// <summary>
		/// Constructs a new instance of the <see cref="SeriesDetailConverter"/>.
		/// </summary>
		/// <param name="airingToDomainModelConverter">The airing model to domain converter.</param>
		/// <param name="airingToDataModelConverter">The airing domain to model converter.</param>
		/// <param name="ltcToDomainModelConverter">The LTC datamodel to domain model converter.</param>
		/// <param name="ltcToDataModelConverter">The LTC domain model to datamodel converter.</param>
		/// <param name="applicationSettingsProvider">The application settings provider.</param>
		/// <param name="timeService">The Time service</param>
		/// <param name="publishSubscribeBus">Instance of the PublishSubscribe bus.</param>
		public SeriesDetailConverter(
			IConverter<IAiringDataModel, IAiring> airingToDomainModelConverter,
			IConverter<IAiring, IAiringDataModel> airingToDataModelConverter,
			IConverter<DataModel.LTCType, DomainModel.LTCType> ltcToDomainModelConverter,
			IConverter<DomainModel.LTCType, DataModel.LTCType> ltcToDataModelConverter,
			ISettingsProvider applicationSettingsProvider,
			IReadOnlyTimeService<DateTime> timeService,
			ISubscriptionManager publishSubscribeBus)
		{
			// One RecordingConverter is built here from the injected dependencies and reused for
			// every series.
			RecordingConverter converter = new RecordingConverter(airingToDomainModelConverter, airingToDataModelConverter, ltcToDomainModelConverter,
				ltcToDataModelConverter, publishSubscribeBus, applicationSettingsProvider, timeService);
			this._RecordingConverter = converter;
		}

		#region IConverter implementation

		/// <summary>
		/// Converts a <see cref="ISeriesDetailDataModel"/> to a <see cref="ISeriesDetail"/>.
		/// </summary>
		/// <param name="source">The <see cref="ISeriesDetailDataModel"/> that must be converted to a <see cref="ISeriesDetail"/>.</param>
		/// <returns>A <see cref="ISeriesDetail"/> based on the <see cref="ISeriesDetailDataModel"/>.</returns>
		protected virtual ISeriesDetail Convert(ISeriesDetailDataModel source)
		{
			ISeriesDetailDataModel seriesModel = source;
			// Recordings are converted lazily; the Select runs only when SeriesDetail enumerates
			// it. A null Recordings list stays null. A null source throws.
			IEnumerable<IRecording> recordings = source.Recordings?.Select(d => this._RecordingConverter.Convert(d));

			return new SeriesDetail(seriesModel, recordings);
		}

		/// <summary>
		/// Converts a <see cref="ISeriesDetail"/> to a <see cref="ISeriesDetailDataModel"/>.
		/// </summary>
		/// <param name="source">The <see cref="ISeriesDetail"/> that must be converted to a <see cref="ISeriesDetailDataModel"/>.</param>
		/// <returns>A <see cref="ISeriesDetailDataModel"/> based on the <see cref="ISeriesDetail"/>.</returns>
		protected virtual ISeriesDetailDataModel Convert(ISeriesDetail source)
		{
			// Only the Id, series ids, title and EpisodesToKeep are copied; recordings are not
			// carried back. A null source throws.
			SeriesDetailDataModel series = new SeriesDetailDataModel(source.Id)
			{
				UserSeriesId = source.UserSeriesId,
				ProgramSeriesId = source.ProgramSeriesId,
				Title = source.Title,
				EpisodesToKeep = source.EpisodesToKeep
			};

			return series;
		}

		/// <summary>
		/// Converts a <see cref="Tuple&lt;ISeriesDetailDataModel, ICollection&lt;IRecording&gt;&gt;"/> to a <see cref="ISeriesDetail"/>.
		/// </summary>
		/// <param name="source">The <see cref="Tuple&lt;ISeriesDetailDataModel, ICollection&lt;IRecording&gt;&gt;"/> that must be converted to a <see cref="ISeriesDetail"/>.</param>
		/// <returns>A <see cref="ISeriesDetail"/> based on the <see cref="Tuple&lt;ISeriesDetailDataModel, ICollection&lt;IRecording&gt;&gt;"/>.</returns>
		protected virtual ISeriesDetail Convert(Tuple<ISeriesDetailDataModel, ICollection<IRecording>> source)
		{
			// The recordings are taken as given, already in domain form, without conversion. A
			// null tuple throws.
			return new SeriesDetail(source.Item1, source.Item2);
		}
		#endregion

		/// <summary>
		/// Convert a <see cref="ISeriesDetailDataModel"/> to a <see cref="ISeriesDetail"/> instance.
		/// </summary>
		ISeriesDetail IConverter<ISeriesDetailDataModel, ISeriesDetail>.Convert(ISeriesDetailDataModel source)
		{
			// Forwards to the protected virtual Convert for the data model.
			return Convert(source);
		}

		/// <summary>
		/// Convert a <see cref="ISeriesDetail"/> to a <see cref="ISeriesDetailDataModel"/> instance.
		/// </summary>
		ISeriesDetailDataModel IConverter<ISeriesDetail, ISeriesDetailDataModel>.Convert(ISeriesDetail source)
		{
			// Forwards to the protected virtual Convert for the domain model.
			return Convert(source);
		}

		/// <summary>
		/// Convert a <see cref="Tuple&lt;ISeriesDetailDataModel, ICollection&lt;IRecording&gt;&gt;"/> to a <see cref="ISeriesDetail"/> instance.
		/// </summary>
		ISeriesDetail IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail>.Convert(Tuple<ISeriesDetailDataModel, ICollection<IRecording>> source)
		{
			// Forwards to the protected virtual Convert for the tuple.
			return Convert(source);
		}

		private readonly IConverter<IRecordingDataModel, IRecording> _RecordingConverter;
	}
}
