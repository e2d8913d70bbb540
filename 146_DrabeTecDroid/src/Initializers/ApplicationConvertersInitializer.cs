/*
 * Overrides the registration of the converter that turns an airing data model paired with its
 * channel into a domain airing. The converter is built as a chain of nested converters, each
 * wrapping the next. The innermost layer takes the program converter, the time service and the
 * settings provider. The outer layers take the subscription manager, a series detail converter,
 * the publisher, last-viewed position storage and provider, and an airing-to-message converter.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Time;
using Bellelin.TV.Application;
using Bellelin.TV.Application.Models.Converters;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.Converters;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.Messages.Model;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;

namespace DrabeTec.Droid.Initializers
{
    public class ApplicationConvertersInitializer : ConvertersInitializer
    {
        public ApplicationConvertersInitializer(IIoCService iocService) : base(iocService)
        {
        }

        protected override void RegisterDataToDomainAiringConverter(IIoCService iocService)
        {
            // Every dependency is resolved inside the factory, so all of them need to be
            // registered before this converter is first resolved.
            iocService.RegisterSingleton<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>(() =>
            {
                return CreateAiringDataModelToPersistentLastViewDomainModelConverter(iocService);
            });
        }

        private static IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> CreateAiringDataModelToPersistentLastViewDomainModelConverter(IIoCService iocService)
        {
            IConverter<IProgramDataModel, IProgram> programDataModelToDomainModelConverter = iocService.ResolveToInstance<IConverter<IProgramDataModel, IProgram>>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            ISettingsProvider settingsProvider = iocService.ResolveToInstance<ISettingsProvider>();
            ISubscriptionManager subscriptionManager = iocService.ResolveToInstance<ISubscriptionManager>();
            IConverter<SeriesDetail, ISeriesDetail> seriesDetailConverter = iocService.ResolveToInstance<IConverter<SeriesDetail, ISeriesDetail>>();
            IPublisher publisher = iocService.ResolveToInstance<IPublisher>();
            ILastViewedPositionStorage lastViewedPositionStorage = iocService.ResolveToInstance<ILastViewedPositionStorage>();
            ILastViewedPositionProvider lastViewedPositionProvider = iocService.ResolveToInstance<ILastViewedPositionProvider>();
            IConverter<IAiring, Bellelin.TV.Messages.Model.Airing> airingToMessageConverter = iocService.ResolveToInstance<IConverter<IAiring, Bellelin.TV.Messages.Model.Airing>>();

            // From the inside out the chain is AiringToDomainModelConverter,
            // ProgressAwareAiringToDomainModelConverter,
            // RecordingStatusAwareAiringToDomainModelConverter, then
            // AiringDataModelToPersistentLastViewDomainModelConverter, which is the object callers
            // receive. The same subscription manager is passed to the three outer layers.
            return new AiringDataModelToPersistentLastViewDomainModelConverter(new RecordingStatusAwareAiringToDomainModelConverter(new ProgressAwareAiringToDomainModelConverter(new AiringToDomainModelConverter(programDataModelToDomainModelConverter, timeService, settingsProvider), subscriptionManager), subscriptionManager, seriesDetailConverter), subscriptionManager, publisher, lastViewedPositionStorage, lastViewedPositionProvider, airingToMessageConverter);

        }
    }
}
