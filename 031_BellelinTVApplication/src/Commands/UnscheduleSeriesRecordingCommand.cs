/*
 * Unschedules a series recording from a series detail by running a new UnscheduleSeriesRecording
 * use case with the series detail service, the publish/subscribe bus and the domain-to-message
 * series detail converter. Unlike CancelSeriesDetailCommand, it takes a series detail rather than
 * an airing and is built without a user provider.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.UseCases.UnscheduleSeriesRecording;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.Commands
{
  [Obsolete("2018/08/08 Use CancelSeriesDetailCommand instead.")]
  public class UnscheduleSeriesRecordingCommand : IUnscheduleSeriesRecordingCommand
  {
    protected readonly ISeriesDetailService SeriesDetailService;

    protected readonly IPublisher PublishSubscribeBus;

    protected readonly IConverter<ISeriesDetail, SeriesDetail> DomainSeriesDetailToMessageSeriesDetailConverter;
    public UnscheduleSeriesRecordingCommand(
     ISeriesDetailService seriesDetailService,

      IPublisher publishSubscribeBus,

      IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter
      )
    {
      SeriesDetailService = seriesDetailService;

      PublishSubscribeBus = publishSubscribeBus;

      DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter;
    }

    #region ICommand<ISeriesDetail, Task<ResponseModel>> Members

    public bool CanExecute(ISeriesDetail parameter)
    {
      // Any non-null series detail is accepted; no state on it is checked.
      return parameter != null;
    }

    public Task<ResponseModel> Execute(ISeriesDetail parameter)
    {
      if (!CanExecute(parameter))
      {
        // A null series detail throws ArgumentException here, not the InvalidOperationException
        // the other commands use, so callers that catch by type must allow for both.
        throw new ArgumentException(nameof(parameter));
      }

      return new UnscheduleSeriesRecording(SeriesDetailService, PublishSubscribeBus, DomainSeriesDetailToMessageSeriesDetailConverter)
        .Execute(parameter);
    }

    #endregion
  }
}
