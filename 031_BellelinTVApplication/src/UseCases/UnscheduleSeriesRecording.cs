/*
 * Cancels a series recording through the series detail service. When the cancel succeeds, it
 * publishes a series-detail change carrying the converted series detail. A failed cancel is
 * returned without publishing. Execute wraps the async work so web exceptions become a response
 * model.
 */
using System.Threading.Tasks;
using Bellelin.Core.Conversion;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.Application.UseCases {
   
   /// <summary>
   /// Holds only the three injected dependencies and no per-call state, so one instance can serve
   /// repeated calls.
   /// </summary>
   [System.Obsolete("2018/08/08 Use CancelSerieRecordingForUser instead.")]
   public sealed class UnscheduleSeriesRecording {
      #region Members

      private readonly ISeriesDetailService _SeriesDetailService;
      private readonly IPublisher _PublishSubscribeBus;
      private readonly IConverter<ISeriesDetail, SeriesDetail> _DomainSeriesDetailToMessageSeriesDetailConverter;

      #endregion

      #region Constructor

      /// <summary>
      /// Each dependency is required; a null argument throws ArgumentNullException.
      /// </summary>
      public UnscheduleSeriesRecording(ISeriesDetailService seriesDetailService, IPublisher publishSubscribeBus, IConverter<ISeriesDetail, SeriesDetail> domainSeriesDetailToMessageSeriesDetailConverter) {
         this._SeriesDetailService = seriesDetailService ?? throw new System.ArgumentNullException("seriesDetailService");
         this._PublishSubscribeBus = publishSubscribeBus ?? throw new System.ArgumentNullException("publishSubscribeBus");
         this._DomainSeriesDetailToMessageSeriesDetailConverter = domainSeriesDetailToMessageSeriesDetailConverter ?? throw new System.ArgumentNullException("domainSeriesDetailToMessageSeriesDetailConverter");
      }

      #endregion

      /// <summary>
      /// The non-generic overload of the conversion extension is used because the response carries
      /// no typed payload.
      /// </summary>
      public Task<ResponseModel> Execute(ISeriesDetail seriesDetails) {
         return ExecuteAsync(seriesDetails).FindAndConvertWebExceptionToBaseResponseModel();
      }

      /// <summary>
      /// The series detail goes to the service without a null check, so null handling is left to
      /// the service.
      /// </summary>
      private async Task<ResponseModel> ExecuteAsync(ISeriesDetail seriesDetails) {
         var seriesUnscheduleResult = await _SeriesDetailService.UnscheduleSeriesRecording(seriesDetails).ConfigureAwait(false);
         var response = new ResponseModel { Result = seriesUnscheduleResult };

         // The change is always reported as Updated, never as deleted, because the series detail
         // itself remains after its recording is cancelled.
         if (seriesUnscheduleResult.IsSuccessful)
            await PublishSeriesDetailChange(seriesDetails, SeriesDetailChangeType.Updated).ConfigureAwait(false);

         return response;
      }

      /// <summary>
      /// A null series detail produces an already completed task, and no message is published.
      /// </summary>
      private Task PublishSeriesDetailChange(ISeriesDetail seriesDetail, SeriesDetailChangeType changeType) {
         if(seriesDetail != null) {
            return this._PublishSubscribeBus.Publish(new SeriesDetailChangedContext {
               SeriesDetailDataModel = this._DomainSeriesDetailToMessageSeriesDetailConverter.Convert(seriesDetail),
               ChangeType = changeType
            });
         }
         return Task.FromResult(default(object));
      }

      /// <summary>
      /// Derives from the non-generic base, so the response reports only success or failure of the
      /// cancel.
      /// </summary>
      public class ResponseModel : BaseResponseModel {
      }
   }
}
