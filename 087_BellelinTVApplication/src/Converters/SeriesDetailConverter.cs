/*
 * Converts series details between data and domain models. In the domain direction with a channel,
 * every stored recording of the series becomes a domain recording through a RecordingConverter
 * that this class builds from its constructor arguments. All of them use the same channel, and the
 * list is handed to SeriesDetail. A second domain route takes recordings that are already
 * converted. The reverse route copies only the series' scalar fields into a new data model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bellelin.Core.Conversion;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.Core.Time;
using LTCType = Bellelin.TV.DataModel.LTCType;


namespace Bellelin.TV.Application.Converters
{
    public class SeriesDetailConverter :
        IConverter<Tuple<ISeriesDetailDataModel, IChannel>, ISeriesDetail>,
        IConverter<ISeriesDetail, ISeriesDetailDataModel>,
        IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail>
    {
        /// <summary>
        /// The arguments go straight into the private RecordingConverter, whose constructor throws
        /// ArgumentNullException if any of them is null.
        /// </summary>
        public SeriesDetailConverter(IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> airingToDomainModelConverter, IConverter<IAiring, IAiringDataModel> airingToDataModelConverter, IConverter<LTCType, DomainModel.LTCType> ltcToDomainModelConverter, IConverter<DomainModel.LTCType, LTCType> ltcToDataModelConverter, ISettingsProvider applicationSettingsProvider, ITimeService timeService, ISubscriptionManager publishSubscribeBus)
        {
            RecordingConverter recordingConverter = new RecordingConverter(airingToDomainModelConverter, airingToDataModelConverter, ltcToDomainModelConverter, ltcToDataModelConverter, publishSubscribeBus, applicationSettingsProvider, timeService);
            _RecordingConverter = recordingConverter;
        }

        #region Convert methods
        
        /// <summary>
        /// Typed as the domain-direction interface so that the Convert call below reaches
        /// RecordingConverter's explicit implementation.
        /// </summary>
        private readonly IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording> _RecordingConverter;

        protected virtual ISeriesDetail Convert(Tuple<ISeriesDetailDataModel, IChannel> source)
        {
            ISeriesDetailDataModel sourceData = source.Item1;
            
            IEnumerable<IRecordingDataModel> recordingCollection = source.Item1.Recordings;
            // If Recordings is null the list stays null and SeriesDetail receives null. For three
            // recording data models the list holds three recordings, each built with channel
            // source.Item2.
            List<IRecording> recLs = recordingCollection?.Select(d => _RecordingConverter.Convert(Tuple.Create(d, source.Item2))).ToList();
            ISeriesDetail series = new SeriesDetail(sourceData, recLs);
            
            return series;
        }
        
        /// <summary>
        /// Recordings are not carried back: only Id, UserSeriesId, ProgramSeriesId, Title and
        /// EpisodesToKeep reach the new data model.
        /// </summary>
        protected virtual ISeriesDetailDataModel Convert(ISeriesDetail source)
        {
            ISeriesDetailDataModel series = new SeriesDetailDataModel(source.Id)
                                            {
                                                UserSeriesId = source.UserSeriesId,
                                                ProgramSeriesId = source.ProgramSeriesId,
                                                Title = source.Title,
                                                EpisodesToKeep = source.EpisodesToKeep
                                            };

            return series;
        }

        /// <summary>
        /// Uses the given recording collection as it is, with no per-recording conversion.
        /// </summary>
        protected virtual ISeriesDetail Convert(Tuple<ISeriesDetailDataModel, ICollection<IRecording>> source)
        {
            return new SeriesDetail(source.Item1, source.Item2);
        }

        #endregion

        #region Interface implementations
        
        ISeriesDetail IConverter<Tuple<ISeriesDetailDataModel, IChannel>, ISeriesDetail>.Convert(Tuple<ISeriesDetailDataModel, IChannel> source)
        {
            return Convert(source);
        }

        ISeriesDetailDataModel IConverter<ISeriesDetail, ISeriesDetailDataModel>.Convert(ISeriesDetail source)
        {
            return Convert(source);
        }

        ISeriesDetail IConverter<Tuple<ISeriesDetailDataModel, ICollection<IRecording>>, ISeriesDetail>.Convert(Tuple<ISeriesDetailDataModel, ICollection<IRecording>> source)
        {
            return Convert(source);
        }

        #endregion
    }
}
