/*
 * Unschedules a recording through the recording service and turns the outcome into an error value
 * for the caller, where a null result means success. Execute checks that the broadcast allows
 * unscheduling, unwraps the domain recording from the view-model recording, and calls the service.
 * On success or failure it starts one of two reporting methods. Both gather the active account,
 * device information and client identifier, then send a cancelled or cancel-failed message to the
 * reporting service.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Model;
using Bellelin.TV.DataModel;
using Bellelin.Core.Conversion;
using Bellelin.Core.Container;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core;
using Bellelin.TV.Application.Models;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.Recordings;
using Bellelin.TV.DrabeTec.ViewModels.Implementation.Error;
using IRecording = Bellelin.TV.DrabeTec.ViewModels.API.Recordings.IRecording;
using DomainRecording = Bellelin.TV.DomainModel.IRecording;
using DomainAccount = Bellelin.TV.DomainModel.IAccount;
using IAccount = Bellelin.TV.DataModel.IAccount;
using IAiring = Bellelin.TV.DomainModel.IAiring;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Recordings
{
    public class UnscheduleRecordingCommand : BaseContextualCommand<IRecording, IError>
    {
        /// <summary>
        /// Every dependency is fixed at construction; the last five are only used by the two
        /// reporting methods.
        /// </summary>
        private readonly IRecordingService _RecordingService;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Any null argument throws ArgumentNullException naming that parameter, so the command can
        /// never exist with a missing dependency.
        /// </summary>
        public UnscheduleRecordingCommand(IRecordingService recordingService, IReportingService dataCollectionReportingService, IReadOnlyAccountProvider readOnlyAccountProvider, IValueProvider<ISystemInformation> systemInformationProvider, IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter, IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            _RecordingService = (recordingService ?? throw new ArgumentNullException("recordingService"));
            _DataCollectionReportingService = (dataCollectionReportingService ?? throw new ArgumentNullException("dataCollectionReportingService"));
            _ReadOnlyAccountProvider = (readOnlyAccountProvider ?? throw new ArgumentNullException("readOnlyAccountProvider"));
            _SystemInformationProvider = (systemInformationProvider ?? throw new ArgumentNullException("systemInformationProvider"));
            _DeviceInformationConverter = (deviceInformationConverter ?? throw new ArgumentNullException("deviceInformationConverter"));
            _ClientIdentifierProvider = (clientIdentifierProvider ?? throw new ArgumentNullException("clientIdentifierProvider"));
        }

        protected override async Task<IError> Execute(IRecording context, CancellationToken? cancellationToken = default(CancellationToken?))
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }
            // A null at any step of the Broadcast, RecordingDetails chain counts as not allowed,
            // so the "cant_unschedule" error comes back without calling the service.
            if (!(context?.Broadcast?.RecordingDetails?.CanUnscheduleForRecording ?? false))
            {
                return new Error.Error("cant_unschedule");
            }
            // The API recording must also implement IContainer of the domain recording; any other
            // implementation yields null here and a conversion error.
            DomainRecording recordingToUnschedule = (context as IContainer<DomainRecording>)?.ContainedItem;
            if (recordingToUnschedule == null)
            {
                // The retry delegate reruns Execute with the same context and token, and drops
                // whatever error that rerun returns.
                return new Error.Error("unschedule_recording_failed_at_conversion", ErrorType.System, new ArgumentException("Can't find containing type."), delegate
                {
                    Execute(context, cancellationToken);
                });
            }

            // ConfigureAwait(false) lets the rest of the method continue off the caller's
            // synchronization context.
            IDomainModelResult<DomainRecording> res = await _RecordingService.UnscheduleRecording(recordingToUnschedule, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
            // A null result is handled like an unsuccessful one and falls through to the failure
            // path.
            if (res != null && res.IsSuccessful)
            {
                // The report task is started but not awaited, so Execute returns null before the
                // message is sent.
                ReportUnscheduleRecording(recordingToUnschedule);
                return null;
            }
            ReportUnscheduleRecordingFailed(recordingToUnschedule);
            // The exception text joins the error code and details, so code "E1" with details
            // "timeout" gives "E1 : timeout", while a null result or error gives " : ".
            return new Error.Error("unschedule_recording_failed", ErrorType.System, new Exception(res?.Error?.Code + " : " + res?.Error?.Details), delegate
            {
                Execute(context, cancellationToken);
            });
        }

        /// <summary>
        /// Reads the airing and active account first, then awaits system information and the client
        /// identifier in turn before sending the cancelled message stamped with the local time.
        /// </summary>
        private async Task ReportUnscheduleRecording(DomainRecording recordingToUnschedule)
        {
            IAiring airing = recordingToUnschedule.Airing;
            DomainAccount activeAccount = _ReadOnlyAccountProvider.ActiveAccount;
            IAccount account = activeAccount.ConvertDecorating<DomainAccount, IAccount>();
            // The raw system information is fetched asynchronously and only then converted into
            // the device info the message needs.
            IDeviceInfo device = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false));
            ClientIdentifier clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false);
            await _DataCollectionReportingService.Report(new RecordingCancelledMessage<IAiring>(airing, DateTime.Now, device, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelled)).ConfigureAwait(continueOnCapturedContext: false);
        }

        /// <summary>
        /// Follows the same steps as ReportUnscheduleRecording but sends the cancel-failed message
        /// with its matching trigger.
        /// </summary>
        private async Task ReportUnscheduleRecordingFailed(DomainRecording recordingToUnschedule)
        {
            IAiring airing = recordingToUnschedule.Airing;
            DomainAccount activeAccount = _ReadOnlyAccountProvider.ActiveAccount;
            IAccount account = activeAccount.ConvertDecorating<DomainAccount, IAccount>();
            IDeviceInfo device = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false));
            ClientIdentifier clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(continueOnCapturedContext: false);
            await _DataCollectionReportingService.Report(new RecordingCancelledFailedMessage<IAiring>(airing, DateTime.Now, device, account, clientIdentifier, CCInvocationPoints.NOT_YET_DEFINED, CCMessageTrigger.RecordingCancelledFailed)).ConfigureAwait(continueOnCapturedContext: false);
        }
    }
}
