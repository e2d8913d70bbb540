/*
 * Schedules a series recording for a broadcast and turns the outcome into an error value, where
 * null means success. Execute first checks that the broadcast allows series scheduling, then takes
 * the airing the broadcast contains and passes it to the series detail service. A failed or
 * throwing call yields a connection-related error that carries a retry delegate, and the two
 * private methods send a data-collection message for success or failure. Both report methods
 * gather the active account, device information and client identifier before building their
 * message.
 */
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Container;
using Bellelin.Core.Conversion;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Threading;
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
    /// <summary>
    /// ScheduleSeriesRecordingCommand class
    /// </summary>
    public class ScheduleSeriesRecordingCommand :
        BaseContextualCommand<IBroadcast,
            IError>
    {
        /// <summary>
        /// The series detail service
        /// </summary>
        private readonly ISeriesDetailService _SeriesDetailService;
        /// <summary>
        /// The reporting, account, system-information, converter and client-identifier dependencies
        /// are used only by the two report methods, not by the scheduling itself.
        /// </summary>
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleSeriesRecordingCommand"/> class.
        /// </summary>
        /// <param name="seriesDetailService">The series detail service.</param>
        public ScheduleSeriesRecordingCommand(ISeriesDetailService seriesDetailService,
            IReportingService dataCollectionReportingService,
            IReadOnlyAccountProvider readOnlyAccountProvider,
            IValueProvider<ISystemInformation> systemInformationProvider,
            IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
            IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // Every dependency is checked here, so a missing one fails at construction rather than
            // later inside Execute or a report.
            _SeriesDetailService = seriesDetailService ?? throw new ArgumentNullException(nameof(seriesDetailService));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        /// <summary>
        /// Executes the command.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        protected override async Task<IError> Execute(
            IBroadcast context,
            CancellationToken? cancellationToken)
        {
            // Stays null on success; every other branch assigns an error object.
            IError result;

            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // A missing RecordingDetails or a null CanScheduleForSeriesRecording counts the same
            // as false, so only an explicit true goes on to schedule.
            if (context?.RecordingDetails?.CanScheduleForSeriesRecording != true)
            {
                // No retry delegate is attached here, since running the same context again would
                // fail this check again.
                result = new Implementation.Error.Error("cant_schedule", ErrorType.DevFixable);
            }
            else if (context as IContainer<IAiring> is { } container &&
                     container.ContainedItem is { } airing)
            {
                // The broadcast must also implement IContainer<IAiring> and hold a non-null
                // airing; otherwise control falls to the conversion error branch.
                try
                {
                    // The cancellation token is not passed to the service call, so this await
                    // cannot be cancelled through it.
                    IDomainModelResult<ISeriesDetail> response =
                        await _SeriesDetailService.ScheduleSeriesRecording(airing).ConfigureAwait(false);

                    // A null response counts as a failure, and so does a false or null
                    // IsSuccessful. With a null response, the nulls in the interpolated string
                    // become empty text, so the exception message is " : ".
                    if (response?.IsSuccessful != true)
                    {
                        // The returned task is not awaited, so Execute builds its error without
                        // waiting for the report to finish.
                        ReportScheduleRecordingFailed(airing);
                        // The retry delegate runs Execute again with the same broadcast and token,
                        // repeating every check from the start.
                        result = new Implementation.Error.Error("series_recording_failed",
                            ErrorType.ConnectionRelated,
                            new Exception($"{response?.Error?.Code} : {response?.Error?.Details}"),
                            () => Execute(context, cancellationToken));
                    }
                    else
                    {
                        // The report runs without being awaited, so the null result can be
                        // returned before the message is sent.
                        ReportScheduleRecording(airing);

                        result = null;
                    }
                }
                catch (Exception ex)
                {
                    // Catches exceptions from the scheduling call and its await. Faults inside the
                    // report methods are stored in their un-awaited tasks, so they do not reach
                    // this block.
                    result = new Implementation.Error.Error("series_recording_failed",
                        ErrorType.ConnectionRelated,
                        ex,
                        () => Execute(context, cancellationToken));
                }
            }
            else
            {
                // Also returned when the broadcast holds a null airing, not only when it lacks the
                // container interface.
                result = new Error.Error("recording_failed_at_conversion", ErrorType.ConnectionRelated,
                    new ArgumentException("Can't find containing type."),
                    () => Execute(context, cancellationToken));
            }

            return result;
        }
        /// <summary>
        /// Reports a successful scheduling, stamped with local time from DateTime.Now.
        /// </summary>
        private async Task ReportScheduleRecording(IAiring airing)
        {
            var readOnlyAccount = _ReadOnlyAccountProvider.ActiveAccount;

            // Converts the active domain-model account into the data-model account type that the
            // message expects.
            var currentAccount = readOnlyAccount.ConvertDecorating<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount>();
            // The system information is awaited first because the device converter below needs it;
            // the client identifier is fetched afterwards, one call after the other.
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            await _DataCollectionReportingService.Report(new RecordingScheduledMessage<IAiring>(
                                                                            airing,
                                                                            DateTime.Now,
                                                                            deviceInformation,
                                                                            currentAccount,
                                                                            clientIdentifier,
                                                                            CCInvocationPoints.NOT_YET_DEFINED,
                                                                            CCMessageTrigger.RecordingScheduled)).ConfigureAwait(false);
        }
        /// <summary>
        /// Follows the same steps as ReportScheduleRecording, differing only in the message type
        /// and the RecordingScheduledFailed trigger.
        /// </summary>
        private async Task ReportScheduleRecordingFailed(IAiring airing)
        {
            var readOnlyAccount = _ReadOnlyAccountProvider.ActiveAccount;

            var currentAccount = readOnlyAccount.ConvertDecorating<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount>();
            var systemInformation = await _SystemInformationProvider.GetValue().ConfigureAwait(false);
            var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
            var clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            await _DataCollectionReportingService.Report(new RecordingScheduledFailedMessage<IAiring>(
                                                                            airing,
                                                                            DateTime.Now,
                                                                            deviceInformation,
                                                                            currentAccount,
                                                                            clientIdentifier,
                                                                            CCInvocationPoints.NOT_YET_DEFINED,
                                                                            CCMessageTrigger.RecordingScheduledFailed)).ConfigureAwait(false);
        }
    }
}
