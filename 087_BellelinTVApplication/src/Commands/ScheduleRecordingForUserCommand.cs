using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern.TaskBased;
// using Bellelin.Core.Commands.Decoration; // no part declares this namespace; nothing here uses it
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
// using Bellelin.Core.Runtime; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Commands.Statistics; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Core.BTAIntegration; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core.CommandPattern;
// using Bellelin.TV.Core.PublishSubscribePattern.DecoratedPublisher; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
// using Bellelin.TV.DomainModelDefinition.Exceptions; // no part declares this namespace; nothing here uses it
using Bellelin.TV.DomainModelServices;
// using Bellelin.TV.Instrumentation.Decoration; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Instrumentation.Message; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.Instrumentation.Payloads; // no part declares this namespace; nothing here uses it
using Bellelin.TV.Instrumentation.Reporting;
// using Bellelin.TV.Instrumentation.Specialized; // no part declares this namespace; nothing here uses it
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
using IUser = Bellelin.TV.DomainModel.IUser;
// ReSharper restore RedundantUsingDirective
#pragma warning restore S1451 // Remove the "using" directive on 'System.Threading.Tasks'.

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Command which schedules the recording of an <see cref="IAiring"/> for the user.
    /// </summary>
    public class ScheduleRecordingForUserCommand : BaseContextualCommand<IAiring, UseCases.ScheduleRecordingForUser.ResponseModel>
    {
        /// <summary>
        /// These five collaborators are null-checked in the constructor and handed unchanged to the
        /// use case on every execution; this command only holds them.
        /// </summary>
        private readonly IReportingService _DataCollectionReportingService;
        private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<DeviceManagement::ISystemInformation> _SystemInformationProvider;
        private readonly IConverter<DeviceManagement::ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
        private readonly Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> _ClientIdentifierProvider;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleRecordingForUserCommand"/> class.
        /// </summary>
        /// <param name="recordingService">The recording service.</param>
        /// <param name="userProvider">The user provider.</param>
        /// <param name="publishSubscribeBus">The publish subscribe bus.</param>
        /// <param name="domainRecordingToMessageRecordingConverter">The domain recording to message recording converter.</param>
        /// <param name="dataCollectionReportingService">The Data Collection reporting service.</param>
        /// <param name="readOnlyAccountProvider">The account provider.</param>
        /// <param name="systemInformationProvider">The system information provider.</param>
        /// <param name="deviceInformationConverter">The converter from <see cref="DeviceManagement::ISystemInformation"/> to <see cref="IDeviceInfo"/>.</param>
        /// <param name="clientIdentifierProvider">The client identifier provider.</param>
        /// <exception cref="ArgumentNullException">dataCollectionReportingService</exception>
        public ScheduleRecordingForUserCommand(
            IRecordingService recordingService,
            Bellelin.Core.Providers.TaskBased.IValueProvider<IUser> userProvider,
            IPublisher publishSubscribeBus,
            IConverter<IRecording, Messages.Model.Recording> domainRecordingToMessageRecordingConverter,
            IReportingService dataCollectionReportingService,
            IReadOnlyAccountProvider readOnlyAccountProvider,
            Bellelin.Core.Providers.TaskBased.IValueProvider<DeviceManagement::ISystemInformation> systemInformationProvider,
            IConverter<DeviceManagement::ISystemInformation, IDeviceInfo> deviceInformationConverter,
            Bellelin.Core.Providers.TaskBased.IValueProvider<ClientIdentifier> clientIdentifierProvider)
        {
            // The first four dependencies are stored without a null check, so a null here surfaces
            // only later, when the use case runs, not at construction.
            this.RecordingService = recordingService;
            this.UserProvider = userProvider;
            this.Publisher = publishSubscribeBus;
            this.DomainRecordingToMessageRecordingConverter = domainRecordingToMessageRecordingConverter;
            // A null reporting service, account provider, system information provider, device
            // converter or client identifier provider fails fast here with ArgumentNullException
            // naming the parameter.
            _DataCollectionReportingService = dataCollectionReportingService ?? throw new ArgumentNullException( nameof( dataCollectionReportingService ) );
            _ReadOnlyAccountProvider        = readOnlyAccountProvider        ?? throw new ArgumentNullException( nameof( readOnlyAccountProvider ) );
            _SystemInformationProvider      = systemInformationProvider      ?? throw new ArgumentNullException( nameof( systemInformationProvider ) );
            _DeviceInformationConverter     = deviceInformationConverter     ?? throw new ArgumentNullException( nameof( deviceInformationConverter ) );
            _ClientIdentifierProvider       = clientIdentifierProvider       ?? throw new ArgumentNullException( nameof( clientIdentifierProvider ) );
        }

        /// <summary>
        /// Gets the recording service.
        /// </summary>
        /// <value>The recording service.</value>
        protected virtual IRecordingService RecordingService { get; }

        /// <summary>
        /// Gets the user provider.
        /// </summary>
        /// <value>The user provider.</value>
        protected virtual Bellelin.Core.Providers.TaskBased.IValueProvider<IUser> UserProvider { get; }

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
        protected override bool CanExecute(IAiring parameter)
        {
            // A null airing is rejected before its flags are read, so CanExecute never throws for
            // null input.
            if (parameter == null)
            {
                return false;
            }

            // CanScheduleForRecording is compared with true, so a null (unknown) value counts as
            // not schedulable, just like false.
            return parameter.CanScheduleForRecording == true;
        }

        /// <summary>
        /// Provides the command invocation logic per se.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="cancellationToken">The optional cancellation token.</param>
        /// <returns>The task which contains the command result.</returns>
        protected override Task<UseCases.ScheduleRecordingForUser.ResponseModel> Execute(IAiring parameter, CancellationToken? cancellationToken)
        {
            // A fresh use case is built on every call, so no state carries over between
            // executions; the argument order must match the use case constructor, because several
            // of these values share a type.
            return (new UseCases.ScheduleRecordingForUser(
                RecordingService,
                UserProvider,
                Publisher,
                DomainRecordingToMessageRecordingConverter,
                _DataCollectionReportingService,
                _ReadOnlyAccountProvider,
                _SystemInformationProvider,
                _DeviceInformationConverter,
                _ClientIdentifierProvider
            )).Execute(parameter, cancellationToken);
        }
    }
}
