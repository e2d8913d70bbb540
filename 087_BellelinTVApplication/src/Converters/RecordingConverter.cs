/*
 * Turns a stored recording paired with its channel into a domain recording, and a domain recording
 * back into its data model. The domain direction builds the recording from the data model and the
 * time service. It copies a saved playback position only when one exists, and converts the nested
 * airing through the injected airing converter with the same channel. The reverse direction hands
 * the recording to the ConvertDecorating extension and returns its result. All seven constructor
 * dependencies are required, and each is kept in a read-only virtual property so a subclass can
 * override it.
 */
using System;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Airing = Bellelin.TV.DomainModel.Airing;
using Recording = Bellelin.TV.DomainModel.Recording;
using Bellelin.Core.Conversion;
using Bellelin.Core.Time;
using Bellelin.TV.Core;
using LTCType = Bellelin.TV.DataModel.LTCType;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;

namespace Bellelin.TV.Application.Converters
{
    public class RecordingConverter : IConverter<Tuple<IRecordingDataModel, IChannel>, Bellelin.TV.DomainModel.IRecording>,
                                      IConverter<IRecording, IRecordingDataModel>
    {
        /// <summary>
        /// Each argument is checked for null in turn, so the first null one raises
        /// ArgumentNullException naming that parameter and no instance is made.
        /// </summary>
        public RecordingConverter(IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> airingToDomainModelConverter, IConverter<IAiring, IAiringDataModel> airingToDataModelConverter, IConverter<LTCType, DomainModel.LTCType> ltcToDomainModelConverter, IConverter<DomainModel.LTCType, LTCType> ltcToDataModelConverter,
                                  ISubscriptionManager publishSubscribeBus, ISettingsProvider applicationSettingsProvider, ITimeService timeService)
        {
            AiringToDomainModelConverter = airingToDomainModelConverter ?? throw new ArgumentNullException("airingToDomainModelConverter");
            AiringToDataModelConverter = airingToDataModelConverter ?? throw new ArgumentNullException("airingToDataModelConverter");
            LTCToDomainModelConverter = ltcToDomainModelConverter ?? throw new ArgumentNullException("ltcToDomainModelConverter");
            LTCToDataModelConverter = ltcToDataModelConverter ?? throw new ArgumentNullException("ltcToDataModelConverter");

            ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException("applicationSettingsProvider");
            TimeService = timeService ?? throw new ArgumentNullException("timeService");
            PublishSubscribeBus = publishSubscribeBus ?? throw new ArgumentNullException("publishSubscribeBus");
        }

        protected virtual IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> AiringToDomainModelConverter { get; }

        protected virtual IConverter<IAiring, IAiringDataModel> AiringToDataModelConverter { get; }

        protected virtual IConverter<LTCType, DomainModel.LTCType> LTCToDomainModelConverter { get; }

        protected virtual IConverter<DomainModel.LTCType, LTCType> LTCToDataModelConverter { get; }

        protected virtual ISettingsProvider ApplicationSettingsProvider { get; }

        protected virtual ITimeService TimeService { get; }
        protected virtual ISubscriptionManager PublishSubscribeBus { get; }

        #region Interface implementations

        /// <summary>
        /// The explicit interface implementations only forward to the protected virtual methods, so
        /// subclasses change behaviour by overriding those.
        /// </summary>
        IRecording IConverter<Tuple<IRecordingDataModel, IChannel>, IRecording>.Convert(Tuple<IRecordingDataModel, IChannel> source)
        {
            return ConvertToDomainModel(source);
        }

        IRecordingDataModel IConverter<IRecording, IRecordingDataModel>.Convert(IRecording source)
        {
            return ConvertToDataModel(source);
        }

        #endregion

        #region Convert methods

        /// <summary>
        /// A null tuple yields null rather than an exception. Otherwise Item1 is the recording data
        /// model and Item2 the channel, which is passed along unchecked to the airing converter.
        /// </summary>
        protected virtual IRecording ConvertToDomainModel(Tuple<IRecordingDataModel, IChannel> source)
        {
            IRecording recording = null;

            if (source != null)
            {
                recording = new Recording(source.Item1, TimeService);

                TimeSpan? pos = source.Item1.LastViewedPosition;

                // Without a saved position SetLastViewedPosition is not called, so the recording
                // keeps the state its constructor gave it.
                if (pos.HasValue)
                {
                    recording.SetLastViewedPosition(pos.Value);
                }

                IAiringDataModel datamodel = source.Item1.AiringObject;

                // Recordings stored without an airing object get no Airing assigned here. For
                // example, a data model whose AiringObject is null gives a recording whose Airing
                // is left as constructed.
                if (datamodel != null)
                {
                    recording.Airing = AiringToDomainModelConverter.Convert(Tuple.Create(datamodel, source.Item2));
                }
            }

            return recording;
        }

        protected virtual IRecordingDataModel ConvertToDataModel(IRecording source)
        {
            return source.ConvertDecorating<IRecording, IRecordingDataModel>();
        }

        #endregion
    }
}
