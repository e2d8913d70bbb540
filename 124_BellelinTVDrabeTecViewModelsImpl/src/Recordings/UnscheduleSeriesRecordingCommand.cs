/*
 * Cancels a whole series recording starting from one broadcast, then reports each recording in
 * that series to a reporting service. Execute first checks that the broadcast's recording details
 * allow series unscheduling. It then takes the airing held inside the broadcast, fetches the
 * series detail for that airing and asks the series service to unschedule it. The result is
 * returned as an IError. Null means success, and each programming-type error carries a delegate
 * that reruns Execute with the same broadcast and token. Two helpers build the report messages
 * from the active account, converted device information and a client identifier.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using Bellelin.Core.Container;
using Bellelin.TV.Core;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    /// <summary>
    /// The command's result type is IError, and null stands for a successful unschedule.
    /// </summary>
    public class UnscheduleSeriesRecordingCommand : BaseContextualCommand<IBroadcast, IError>
    {
        private readonly ISeriesDetailService _SeriesDetailService;
        private readonly IReportingService _DataCollectionReportingService;
        /// <summary>
        /// These four dependencies are used only to build the report messages, not to unschedule
        /// anything.
        /// </summary>
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<Bellelin.DeviceManagement.ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<Bellelin.DeviceManagement.ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        public UnscheduleSeriesRecordingCommand(ISeriesDetailService seriesDetailService, IReportingService dataCollectionReportingService,
            IReadOnlyAccountProvider readOnlyAccountProvider, IValueProvider<Bellelin.DeviceManagement.ISystemInformation> systemInformationProvider,
            IConverter<Bellelin.DeviceManagement.ISystemInformation, IDeviceInfo> deviceInformationConverter,
            IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // Null dependencies are rejected at construction, so Execute and the report helpers
            // use the fields without checking them.
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        protected override async Task<IError> Execute(IBroadcast context, CancellationToken? cancellationToken)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // Anything other than true, including null RecordingDetails, yields a User-type error
            // before any service call.
            if (context?.RecordingDetails?.CanUnscheduleForSeriesRecording != true)
            {
                return new Error.Error("cant_unschedule", ErrorType.User);
            }

            // The airing is available only when the broadcast also implements IContainer<IAiring>.
            // Otherwise Execute returns a Programming error whose retry delegate calls Execute
            // again with the same arguments.
            var airing = (context as IContainer<IAiring>)?.ContainedItem;
            if (airing == null)
            {
                return new Error.Error("recording_failed_at_conversion", ErrorType.Programming, new ArgumentException("Can't find containing type."), () => Execute(context, cancellationToken));
            }

            // The series service unschedules by series detail, not by airing, so the detail for
            // this airing must be fetched first.
            var result = await _SeriesDetailService.GetSeriesDetailForAiring(airing).ConfigureAwait(false);
            var seriesDetail = result?.Result;

            // A null result, a result that isn't successful, or a null payload all count as
            // failure. The exception text joins the service's error code and details as "code :
            // details", and either part is blank when Error is null.
            if (result?.IsSuccessful != true || seriesDetail == null)
            {
                return new Error.Error("get_seriesdetail_failed", ErrorType.Programming, new Exception($"{result?.Error?.Code} : {result?.Error?.Details}"), () => Execute(context, cancellationToken));
            }

            var unscheduleResult = await _SeriesDetailService.UnscheduleSeriesRecording(seriesDetail).ConfigureAwait(false);

            if (unscheduleResult?.IsSuccessful != true)
            {
                // On failure, one failed-cancellation report is sent per recording in the fetched
                // series detail. An empty Recordings list sends no reports.
                foreach (var recording in seriesDetail.Recordings)
                {
                    ReportUnscheduleRecordingFailed(recording);
                }

                return new Error.Error("series_recording_failed", ErrorType.Programming, new Exception($"{unscheduleResult?.Error?.Code} : {unscheduleResult?.Error?.Details}"), () => Execute(context, cancellationToken));
            }

            // On success, one cancellation report is sent per recording, and then null is returned
            // to signal success.
            foreach (var recording in seriesDetail.Recordings)
            {
                ReportUnscheduleRecording(recording);
            }

            return null;
        }

        /// <summary>
        /// Builds the success report for one recording. The active account is converted from the
        /// domain to the data model, system information is converted to device info, and the client
        /// identifier is fetched. The message is stamped with local DateTime.Now.
        /// </summary>
        private async Task ReportUnscheduleRecording(IRecording recordingToUnschedule)
        {
            var airingToUnschedule = recordingToUnschedule.Airing;
            var account = _ReadOnlyAccountProvider.ActiveAccount;
            var accountConvertee = account.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformationMessageInfo = _DeviceInformationConverter.Convert(systemInformation);
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
            await _DataCollectionReportingService.Report(new RecordingCancelledMessage<IAiring>(airingToUnschedule, DateTime.Now, deviceInformationMessageInfo, accountConvertee, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelled)).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the report for a failed unschedule. It differs from ReportUnscheduleRecording
        /// only in the message type and the RecordingCancelledFailed trigger.
        /// </summary>
        private async Task ReportUnscheduleRecordingFailed(IRecording recordingToUnschedule)
        {
            var airingToUnschedule = recordingToUnschedule.Airing;
            var account = _ReadOnlyAccountProvider.ActiveAccount;
            var accountConvertee = account.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformationMessageInfo = _DeviceInformationConverter.Convert(systemInformation);
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);
            await _DataCollectionReportingService.Report(new RecordingCancelledFailedMessage<IAiring>(airingToUnschedule, DateTime.Now, deviceInformationMessageInfo, accountConvertee, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelledFailed)).ConfigureAwait(false);
        }
    }
}
