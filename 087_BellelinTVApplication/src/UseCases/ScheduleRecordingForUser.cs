using Bellelin.TV.Instrumentation;
using SELTEREL.JSON;
using Bellelin.TV.Model;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.DataModel;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.Application.Models;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.Core;
using Bellelin.API;
using Bellelin.DeviceManagement;
using System;
using IUser = Bellelin.TV.DomainModel.IUser;

namespace Bellelin.TV.Application.UseCases
{
    /// <summary>
    /// level 4: use case: Schedules a recording asynchronously (invokes an online service)
    /// </summary>
    public sealed class ScheduleRecordingForUser
    {
        /// <summary>
        /// All fields are set once in the constructor and never reassigned, so one instance can
        /// serve many Execute calls.
        /// </summary>
        private readonly IRecordingService _RecordingService;
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IPublisher _PublishSubscribeBus;
        private readonly Bellelin.Core.Conversion.IConverter<IRecording, Messages.Model.Recording> _DomainRecordingToMessageRecordingConverter;
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
        private readonly Bellelin.Core.Conversion.IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// A class wrapping instances obtained after a given recording has been scheduled.
        /// </summary>
        public class ResponseModel : BaseResponseModel<IRecording>
        {
            /// <summary>
            /// The user which has scheduled a given recording.
            /// </summary>
            public IUser User { get; set; }

            /// <summary>
            /// 2019-10-04 use Result.Error instead.
            /// </summary>
            [Obsolete("2019-10-04 use Result.Error instead.")]
            public IError Error => Result?.Error;
        }

        /// <summary>
        /// Create an instance for schedule recording use case
        /// </summary>
        /// <param name="recordingService">The service, which is used to fetch data from backend api.</param>
        /// <param name="userProvider">The provider, which provides a user myself in TV application.</param>
        /// <param name="publishSubscribeBus">The bus, which is used to publish recording change and airing change after "schedule recording" succeed.</param>
        /// <param name="domainRecordingToMessageRecordingConverter">The converter, which is used to convert a IRecording to recording message.</param>
        /// <param name="dataCollectionReportingService">The data collection service, which is used to generate data collection report.</param>
        /// <param name="readOnlyAccountProvider">The read only account provider, which is used to provide active account profile</param>
        /// <param name="systemInformationProvider">The service, which is used to get system information</param>
        /// <param name="deviceInformationConverter">The service, which is used to convert system information to device info</param>
        /// <param name="clientIdentifierProvider">The provider, which is used to get the session identifier</param>
        public ScheduleRecordingForUser(IRecordingService recordingService, IValueProvider<IUser> userProvider, IPublisher publishSubscribeBus, Bellelin.Core.Conversion.IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter, IReportingService dataCollectionReportingService, IReadOnlyAccountProvider readOnlyAccountProvider, IValueProvider<ISystemInformation> systemInformationProvider, Bellelin.Core.Conversion.IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter, IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // Every dependency is required. A null argument stops construction at once, so later
            // calls never need to check the fields.
            _RecordingService = recordingService ?? throw new System.ArgumentNullException(nameof(recordingService));
            _UserProvider = userProvider ?? throw new System.ArgumentNullException(nameof(userProvider));
            _PublishSubscribeBus = publishSubscribeBus ?? throw new System.ArgumentNullException(nameof(publishSubscribeBus));
            _DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter ?? throw new System.ArgumentNullException(nameof(domainRecordingToMessageRecordingConverter));
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new System.ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider = systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter = deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider = clientIdentifierProvider ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        /// <summary>
        /// Schedules a given recording asynchronously and returns the progress in <see cref="ResponseModel"/>.
        /// </summary>
        /// <param name="airing">The airing for scheduling recording</param>
        /// <param name="cancellationToken">The object used to signal cancellation.</param>
        /// <returns>A <see cref="Task{ResponseModel}"/> whose return value is the object <see cref="ResponseModel"/> on which the result is congregated, when done. </returns>
        public async Task<ResponseModel> Execute(IAiring airing, CancellationToken? cancellationToken)
        {
            // The user is fetched before the recording is scheduled. If the user provider throws,
            // ScheduleRecording is never called. Web exceptions from the service are turned into a
            // domain model result, so the success and failure branches below see them as results.
            var responseModel = new ResponseModel
            {
                User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false),
                Result = await _RecordingService.ScheduleRecording(airing, cancellationToken).FindAndConvertWebExceptionToDomainModelResult().ConfigureAwait(false),
            };

            // Only a successful result leads to the two change notifications and the success
            // report; any other outcome goes to the failure report and publishes nothing.
            if (responseModel.Result.IsSuccessful)
            {
                // Both notifications start together and Execute waits for both before going on. If
                // either publish faults, Task.WhenAll rethrows that fault here, and Execute does
                // not return the response model.
                await Task.WhenAll(
                    PublishRecordingChange(responseModel.Result.Result, RecordingChangeType.Created),
                    PublishAiringChange(airing.Id, RecordingChangeType.Created)).ConfigureAwait(false);
                ReportScheduleRecording(airing);
            }
            else
            {
                ReportScheduleRecordingFailed(airing);
            }

            // The same model is returned on success and failure; callers must check
            // Result.IsSuccessful and read Result.Error themselves.
            return responseModel;
        }

        /// <summary>
        /// Publishes recording change after recording has been scheduled successfully
        /// </summary>
        /// <param name="recording">The scheduled recording</param>
        /// <param name="changeType">The change type of this recording</param>
        /// <returns>A <see cref="Task"/> which is used to publish recording change.</returns>
        private Task PublishRecordingChange(IRecording recording, RecordingChangeType changeType)
            => recording != null
                ? _PublishSubscribeBus.Publish(new RecordingChangedContext
                {
                    TargetId = recording.Id,
                    Recording = _DomainRecordingToMessageRecordingConverter.Convert(recording),
                    ChangeType = changeType
                })
                : Task.FromResult<object>(null);

        /// <summary>
        /// Publishes airing change after recording has been scheduled successfully
        /// </summary>
        /// <param name="airingId">The id of the airing for which a recording has been scheduled</param>
        /// <param name="changeType">The change type of this recording</param>
        /// <returns>A <see cref="Task"/> which is used to publish airing change.</returns>
        private Task PublishAiringChange(string airingId, RecordingChangeType changeType)
            => _PublishSubscribeBus.Publish(new RecordingsForAiringUpdatedContext
            {
                TargetId = airingId,
                AiringId = airingId,
                ChangeType = changeType
            });

        /// <summary>
        /// Send message SchedulingRecording via publisher.
        /// </summary>
        /// <param name="airing">The airing for scheduling recording.</param>
        /// <returns>A <see cref="Task"/> representing the work done.</returns>
        private async Task ReportScheduleRecording(IAiring airing)
        {
            // The active account is taken fresh on each report, so the report shows the account
            // that is active when it is sent, which may differ from when the recording was
            // scheduled.
            Bellelin.TV.DataModel.IAccount accountDataModel = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount>();
            // Device information is read and converted on every report and is not kept between
            // calls.
            IDeviceInfo deviceInfoDataModel = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(false));
            ClientIdentifier clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // The message uses the local clock at report time, not the airing's times. The
            // invocation point is NOT_YET_DEFINED, and the trigger tells a successful schedule
            // apart from a failed one.
            await _DataCollectionReportingService.Report(new RecordingScheduledMessage<IAiring>(
                                                                  airing,
                                                                  DateTime.Now,
                                                                  deviceInfoDataModel,
                                                                  accountDataModel,
                                                                  clientIdentifier,
                                                                  CCInvocationPoints.NOT_YET_DEFINED,
                                                                  CCMessageTrigger.RecordingScheduled)).ConfigureAwait(false);
        }

        /// <summary>
        /// Sends a data collection report for an attempt whose result was not successful. It builds
        /// the account, device and client data the same way as ReportScheduleRecording.
        /// </summary>
        private async Task ReportScheduleRecordingFailed(IAiring airing)
        {
            Bellelin.TV.DataModel.IAccount accountDataModel = _ReadOnlyAccountProvider.ActiveAccount.ConvertDecorating<Bellelin.TV.DomainModel.IAccount, Bellelin.TV.DataModel.IAccount>();
            IDeviceInfo deviceInfoDataModel = _DeviceInformationConverter.Convert(await _SystemInformationProvider.GetValue().ConfigureAwait(false));
            ClientIdentifier clientIdentifier = await _ClientIdentifierProvider.GetValue().ConfigureAwait(false);

            // This has the same shape as the success report, but with the failed message type and
            // the RecordingScheduledFailed trigger.
            await _DataCollectionReportingService.Report(new RecordingScheduledFailedMessage<IAiring>(
                                                                  airing,
                                                                  DateTime.Now,
                                                                  deviceInfoDataModel,
                                                                  accountDataModel,
                                                                  clientIdentifier,
                                                                  CCInvocationPoints.NOT_YET_DEFINED,
                                                                  CCMessageTrigger.RecordingScheduledFailed)).ConfigureAwait(false);
        }
    }
}
