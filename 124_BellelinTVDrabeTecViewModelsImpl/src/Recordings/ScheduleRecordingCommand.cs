/*
 * Schedules a recording for a broadcast and reports the outcome to a data collection reporting
 * service. Execute checks that the broadcast may be scheduled, takes the airing it contains, asks
 * the recording service to schedule it, and returns null on success or an Error otherwise. Errors
 * raised after the first check carry a retry action that reruns Execute with the same broadcast
 * and token. After the service call, one of two private report methods gathers the active account,
 * device info and client identifier and sends either a scheduled or a scheduled-failed message.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Core;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.DrabeTec.ViewModels.API;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    using DomainModel = Bellelin.TV.DomainModel;
    using Error = Bellelin.TV.DrabeTec.ViewModels.Implementation.Error.Error;

    /// <summary>
    /// Runs as a contextual command whose context is the broadcast to record and whose result is an
    /// error, where null means success.
    /// </summary>
    public class ScheduleRecordingCommand :
        BaseContextualCommand<IBroadcast, IError>
    {
        #region Fields

        /// <summary>
        /// These dependencies are set once in the constructor; the last five are used only to build
        /// reporting messages.
        /// </summary>
        private readonly IRecordingService _RecordingService;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly DomainModel.IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        #endregion

        #region Constructors

        /// <summary>
        /// Each of the six dependencies is required, and a null one throws ArgumentNullException
        /// naming that parameter.
        /// </summary>
        public ScheduleRecordingCommand(IRecordingService recordingService,
                                        IReportingService dataCollectionReportingService,
                                        DomainModel.IReadOnlyAccountProvider readOnlyAccountProvider,
                                        IValueProvider<ISystemInformation> systemInformationProvider,
                                        IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
                                        IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            _RecordingService = recordingService ?? throw new ArgumentNullException(nameof(recordingService));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        #endregion

        /// <summary>
        /// The caller reads the result as a status: null means the recording was scheduled, and any
        /// Error means it was not.
        /// </summary>
        protected override async Task<IError> Execute(IBroadcast context, CancellationToken? cancellationToken = null)
        {
            if(context == null) throw new ArgumentNullException(nameof(context));

            // Comparing with true treats missing recording details the same as a false flag, so
            // both return cant_schedule with no retry action.
            if(context?.RecordingDetails?.CanScheduleForRecording != true)
            {
                return new Error (identifier: "cant_schedule");
            }

            // get the recordable item. this is the element that is stored in this recording.
            var recordableItem = (context as Bellelin.Core.Container.IContainer<DomainModel.IAiring>)?.ContainedItem;
            // A broadcast that does not implement the airing container, or whose contained airing
            // is null, cannot be scheduled and ends here as a logic error.
            if(recordableItem == null)
            {
                return new Error(identifier: "recording_failed_at_conversion", type: ErrorType.LogicError, exception: new ArgumentException("Can't find containing type."), retryAction: () => Execute(context, cancellationToken));
            }

            // The airing, not the broadcast, is what the recording service schedules.
            var result = await _RecordingService.ScheduleRecording(recordableItem, cancellationToken).ConfigureAwait(false);

            // A null result counts as a failure, like a result whose IsSuccessful is false.
            if(result?.IsSuccessful != true)
            {
                ReportScheduleRecordingFailed (recordableItem);

                var description = "recording_failed";
                // The exception message joins the error code with Details, which is read only when
                // the error is a Bellelin.API.Error; for example, code E1 with another error type
                // gives "E1 : ", and a null result gives " : ".
                return new Error (identifier: description, type: ErrorType.LogicError, exception: new Exception ($"{result?.Error?.Code} : {(result?.Error as Bellelin.API.Error)?.Details}"), retryAction: () => Execute (context, cancellationToken));
            }

            ReportScheduleRecording(recordableItem);

            return null;
        }

        private async Task ReportScheduleRecording(DomainModel.IAiring airing)
        {
            // The active account is converted from the domain model to the data model type that
            // the message takes.
            var account = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var deviceInfo = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(false));
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // The message is stamped with local time from DateTime.Now and tagged with the
            // RecordingScheduled trigger.
            await _DataCollectionReportingService.Report(new RecordingScheduledMessage<DomainModel.IAiring>(airing, DateTime.Now, deviceInfo, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingScheduled)).ConfigureAwait(false);
        }

        private async Task ReportScheduleRecordingFailed(DomainModel.IAiring airing)
        {
            var account = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
            var deviceInfo = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(false));
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // This message matches the success message except for its type and its
            // RecordingScheduledFailed trigger.
            await _DataCollectionReportingService.Report(new RecordingScheduledFailedMessage<DomainModel.IAiring>(airing, DateTime.Now, deviceInfo, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingScheduledFailed)).ConfigureAwait(false);
        }
    }
}
