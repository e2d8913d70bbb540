/*
 * Builds domain recordings from recording data models and converts them back via
 * ConvertDecorating. The domain conversion creates a Recording with the settings provider and time
 * service and fills its LTC type, last viewed position and airing through the injected converters.
 * It then wraps the Recording in ProgressAwareRecording with the publish-subscribe bus, so callers
 * receive the wrapper for every non-null source. Plain recording data and show-case recording data
 * both take this same path.
 */
namespace Bellelin.TV.Application.Converters
{
   using System;
   using Bellelin.Core.Conversion;
   using Bellelin.Core.PublishSubscribePattern.TaskBased;
   using Bellelin.Core.TimeServices;
   using DataModel;
   using DomainModel;
   using DomainModel.Converters;

   public class RecordingConverter :
      IConverter<IRecordingDataModel, IRecording>,
      IConverter<IRecording, IRecordingDataModel>,
      IConverter<DataModel.IShowCaseRecording, DomainModel.IShowCaseRecording>,
      IConverter<DomainModel.IShowCaseRecording, DataModel.IShowCaseRecording>
   {
      public RecordingConverter(
            IConverter<IAiringDataModel, IAiring> airingToDomainModelConverter,
            IConverter<IAiring, IAiringDataModel> airingToDataModelConverter,
            
            IConverter<DataModel.LTCType, DomainModel.LTCType> ltcToDomainModelConverter,
            IConverter<DomainModel.LTCType, DataModel.LTCType> ltcToDataModelConverter,

            ISubscriptionManager publishsubscribebus,

            ISettingsProvider applicationSettingsProvider,
            IReadOnlyTimeService<DateTime> timeService
    )
      {
            // All seven dependencies are required; any null argument throws ArgumentNullException
            // at construction.
            this.AiringToDomainModelConverter = airingToDomainModelConverter ?? throw new ArgumentNullException(nameof(airingToDomainModelConverter));
            this.AiringToDataModelConverter = airingToDataModelConverter ?? throw new ArgumentNullException(nameof(airingToDataModelConverter));

            this.LTCToDomainModelConverter = ltcToDomainModelConverter ?? throw new ArgumentNullException(nameof(ltcToDomainModelConverter));
            _LTCToDataModelConverter = ltcToDataModelConverter ?? throw new ArgumentNullException(nameof(ltcToDataModelConverter));

            this.ApplicationSettingsProvider = applicationSettingsProvider ?? throw new ArgumentNullException(nameof(applicationSettingsProvider));

            this.TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));

          this.PublishSubscribeBus = publishsubscribebus ?? throw new ArgumentNullException(nameof(publishsubscribebus));
        }

      /// <summary>
      /// Exposed as protected virtual getters so that subclasses can substitute any dependency;
      /// each one is set once in the constructor.
      /// </summary>
      protected virtual IConverter<IAiringDataModel, IAiring> AiringToDomainModelConverter { get; }
      protected virtual IConverter<IAiring, IAiringDataModel> AiringToDataModelConverter { get; }

      protected virtual IConverter<DataModel.LTCType, DomainModel.LTCType> LTCToDomainModelConverter { get; }
      protected virtual IConverter<DomainModel.LTCType, DataModel.LTCType> _LTCToDataModelConverter { get; }

      protected virtual ISettingsProvider ApplicationSettingsProvider { get; }

      protected virtual IReadOnlyTimeService<DateTime> TimeService { get; }

      protected virtual ISubscriptionManager PublishSubscribeBus { get; }

      IRecording IConverter<IRecordingDataModel, IRecording>.Convert(IRecordingDataModel source)
      {
         return
             ConvertToDomainModel(source);
      }

      IRecordingDataModel IConverter<IRecording, IRecordingDataModel>.Convert(IRecording source)
      {
         return
             ConvertToDataModel(source);
      }

      /// <summary>
      /// Show-case recording data goes through the same domain conversion as plain recording data.
      /// </summary>
      DomainModel.IShowCaseRecording IConverter<DataModel.IShowCaseRecording, DomainModel.IShowCaseRecording>.Convert(DataModel.IShowCaseRecording source)
      {
         return
             ConvertToDomainModel(source);
      }

      protected virtual DomainModel.IShowCaseRecording ConvertToDomainModel(IRecordingDataModel source)
      {
         // Declared as the show-case interface so that one method can serve both the recording and
         // the show-case interface implementations; a null source returns null.
         DomainModel.IShowCaseRecording result = null;

         if (source != null)
         {
            // The LTC type always goes through the injected converter, while the airing is
            // converted only when AiringObject is present and is otherwise left null.
            result = new DomainModel.Recording(source, this.ApplicationSettingsProvider, TimeService)
            {
               LTCType = this.LTCToDomainModelConverter.Convert(source.LTCType),
               LastViewedPosition = source.LastViewedPosition,
               Airing = (source.AiringObject != null) ? AiringToDomainModelConverter.Convert(source.AiringObject) : null
            };

            // The cast to IRecording is needed because result is typed as the show-case interface.
            // The wrapper then replaces the reference, so the bare Recording is never returned.
            result = new ProgressAwareRecording((IRecording)result, PublishSubscribeBus);
         }
         return result;
      }

      /// <summary>
      /// No null check here; the domain recording is passed straight to ConvertDecorating.
      /// </summary>
      protected virtual IRecordingDataModel ConvertToDataModel(IRecording source)
      {
         return
             source.ConvertDecorating<IRecording, IRecordingDataModel>();
      }
   }
}
