/*
 * Updates a user's recording options for a series by delegating to an UpdateSerieOptionsForUser
 * use case. The command holds four dependencies: the series detail service, the user provider, a
 * publisher, and a converter from the domain ISeriesDetail to the message SeriesDetail. It hands
 * them to a new use case on each Execute. It rejects a null series detail and returns the use
 * case's task without awaiting it.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using static Bellelin.TV.Application.UseCases.UpdateSerieOptionsForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Defines the behavior of the command executed whenever the user's settings to record a serie
    /// have to be updated.
    /// </summary>
    public class SeriesDetailUpdateCommand : ISeriesDetailUpdateCommand
    {
        /// <summary>
        /// The dependencies are protected virtual, so a subclass can supply different ones. The
        /// constructor stores them as given.
        /// </summary>
        protected virtual ISeriesDetailService SeriesDetailService { get; }

        protected virtual IReadOnlyUserProvider UserProvider { get; }

        protected virtual IPublisher EventBus { get; }

        protected virtual IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter { get; }

        public SeriesDetailUpdateCommand(ISeriesDetailService seriesDetailService,
                                         IReadOnlyUserProvider userProvider,
                                         IPublisher eventBus,
                                         IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter)
        {
            SeriesDetailService = seriesDetailService;

            UserProvider = userProvider;

            EventBus = eventBus;

            DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter;
        }

        public bool CanExecute(ISeriesDetail seriesdetail)
        {
            return seriesdetail != null;
        }

        public Task<ResponseModel> Execute(ISeriesDetail parameter)
        {
            if (!CanExecute(parameter))
            {
                throw new InvalidOperationException();
            }

            // The use case receives the dependencies in this order. Building a new one per call
            // keeps executions independent.
            var request = new UseCases.UpdateSerieOptionsForUser(SeriesDetailService,
                                                        UserProvider,
                                                        EventBus,
                                                        DomainSeriesDetailToMessageSeriesDetailConverter);

            var responseTask = request.Execute(parameter);

            return responseTask;
        }
    }
}
