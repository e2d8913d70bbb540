using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern.TaskBased;
// using Bellelin.Core.Commands.Decoration; // no part declares this namespace; nothing here uses it
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
// using Bellelin.Core.Runtime; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Instrumentation.Payloads; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Commands.Statistics; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Core.BTAIntegration; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core.CommandPattern;
// using Bellelin.TV.Core.PublishSubscribePattern.DecoratedPublisher; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
// using Bellelin.TV.DomainModel.Future; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DomainModelDefinition.Exceptions; // no part declares this namespace; nothing here uses it
using Bellelin.TV.DomainModelServices;
// using Bellelin.TV.Instrumentation.Decoration; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Instrumentation.Message; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Instrumentation.Reporting;
// using Bellelin.TV.Instrumentation.Specialized; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Messages;
// using Bellelin.TV.Messages.Context; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Messages.Model;
using Bellelin.TV.Model;
// using Bellelin.TV.ServiceDefinition.MessageHandling.Context; // no part declares this namespace; nothing here uses it

using DeviceManagement = Bellelin.DeviceManagement;

using System;
using System.Threading;
using System.Threading.Tasks;

#pragma warning disable S1451 // Remove the "using" directive on 'System.Threading.Tasks'.
// ReSharper disable RedundantUsingDirective
using System.Threading.Tasks;
// ReSharper restore RedundantUsingDirective
#pragma warning restore S1451 // Remove the "using" directive on 'System.Threading.Tasks'.

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Command which unschedules an <see cref="IRecording"/> that has not finished yet.
    /// </summary>
    public class UnscheduleRecordingCommand : BaseContextualCommand<IRecording, UseCases.UnscheduleRecording.ResponseModel>
    {
        /// <summary>
        /// These collaborators are checked once in the constructor and then passed straight to the
        /// use case; the command itself never calls them.
        /// </summary>
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<DeviceManagement::ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<DeviceManagement::ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnscheduleRecordingCommand"/> class.
        /// </summary>
        /// <param name="recordingService">The recording service.</param>
        /// <param name="publishSubscribeBus">The publish subscribe bus.</param>
        /// <param name="domainRecordingToMessageRecordingConverter">The domain recording to message recording converter.</param>
        /// <param name="dataCollectionReportingService">The data collection reporting service.</param>
        /// <param name="readOnlyAccountProvider">The account provider.</param>
        /// <param name="systemInformationProvider">The system information provider.</param>
        /// <param name="deviceInformationConverter">The converter from <see cref="DeviceManagement::ISystemInformation"/> to <see cref="IDeviceInfo"/>.</param>
        /// <param name="clientIdentifierProvider">The client identifier provider.</param>
        /// <exception cref="ArgumentNullException">dataCollectionReportingService</exception>
        public UnscheduleRecordingCommand(
            IRecordingService recordingService,
            IPublisher publishSubscribeBus,
            IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter,
            IReportingService dataCollectionReportingService,
            IReadOnlyAccountProvider readOnlyAccountProvider,
            Bellelin.Core.Providers.TaskBased.IValueProvider<DeviceManagement::ISystemInformation> systemInformationProvider,
            IConverter<DeviceManagement::ISystemInformation, IDeviceInfo> deviceInformationConverter,
            Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> clientIdentifierProvider
            )
        {
            // The recording service, publisher and converter are stored without a null check, so a
            // missing one fails only when the use case runs, not at construction.
            this.RecordingService = recordingService;
            this.Publisher = publishSubscribeBus;
            this.DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
            // The remaining five dependencies throw ArgumentNullException at construction, which
            // surfaces wiring errors before the first command runs.
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
            _ReadOnlyAccountProvider                             = readOnlyAccountProvider                   ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
            _SystemInformationProvider                           = systemInformationProvider                 ?? throw new ArgumentNullException(nameof(systemInformationProvider));
            _DeviceInformationConverter                          = deviceInformationConverter                ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
            _ClientIdentifierProvider                            = clientIdentifierProvider                  ?? throw new ArgumentNullException(nameof(clientIdentifierProvider));
        }

        /// <summary>
        /// Gets the recording service.
        /// </summary>
        /// <value>The recording service.</value>
        protected virtual IRecordingService RecordingService { get; }

        /// <summary>
        /// Gets the publisher.
        /// </summary>
        /// <value>The publisher</value>
        protected virtual IPublisher Publisher { get; }

        /// <summary>
        /// Gets the domain recording to message recording converter.
        /// </summary>
        /// <value>The domain recording to message recording converter.</value>
        protected virtual IConverter<IRecording, Messages.Model.Recording> DomainRecordingToMessageRecordingConverter { get; }

        /// <summary>
        /// Checks execution constraints.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns>
        /// A value indicating if it can be executed or not, if true, <see cref="BaseCommand{TParameter,TResult}.Execute"/> can be called; otherwise, if false,
        /// <see cref="BaseCommand{TParameter,TResult}.Execute"/> <b>will be most probably going to fail</b>.
        /// </returns>
        protected override bool CanExecute(IRecording parameter)
        {
            // A null recording yields false instead of an exception, so callers can probe
            // CanExecute safely.
            if (parameter == null)
            {
                return false;
            }

            // Comparing with false means a null IsRecordingFinished also blocks execution; only a
            // recording known to be unfinished can be unscheduled.
            return parameter.IsRecordingFinished == false;
        }

        /// <summary>
        /// Provides the command invocation logic per se.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The task which contains the command result.</returns>
        protected override Task<UseCases.UnscheduleRecording.ResponseModel> Execute(IRecording parameter, CancellationToken? cancellationToken)
        {
            // A new use case is built for each call with the same dependency order as its
            // constructor, so executions share no state.
            return (new UseCases.UnscheduleRecording(
                this.RecordingService,
                this.Publisher,
                this.DomainRecordingToMessageRecordingConverter,
                _DataCollectionReportingService,
                _ReadOnlyAccountProvider,
                _SystemInformationProvider,
                _DeviceInformationConverter,
                _ClientIdentifierProvider
            )).Execute(parameter, cancellationToken);
        }
    }
}
