/*
 * Registers factory lambdas with an inversion-of-control container for recording deletion,
 * recording lookup by airing, recording scheduling and series-detail commands. Each Register
 * method binds the same builder under several command interfaces, first without a name and then
 * again with a name argument, so callers can resolve the command either by interface alone or by
 * interface plus name. The private builders pull every collaborator from the IocService member at
 * the moment the factory runs and construct the concrete command. For deletion and scheduling they
 * also wrap that command in a monitored command that receives a publisher and channel, program and
 * recording converters. Because each lambda calls its builder anew, each invocation yields a
 * freshly built object.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MessageModel = Bellelin.TV.Messages.Model;
using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.DeviceManagement;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation.Reporting;
using ClientIdentifier = Bellelin.TV.Model.ClientIdentifier;
using DeleteAllRecordingsResponseModel = Bellelin.TV.Application.UseCases.DeleteAllRecordingsForUser.ResponseModel;
using DeleteRecordingsResponseModel = Bellelin.TV.Application.UseCases.DeleteRecordingsForUser.ResponseModel;
using ScheduleRecordingResponseModel = Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel;
using RetrieveSeriesDetailResponseModel = Bellelin.TV.Application.UseCases.RetrieveSeriesDetailForUser.ResponseModel;
using CancelSeriesResponseModel = Bellelin.TV.Application.UseCases.CancelSeriesForUser.ResponseModel;

namespace Bellelin.TV.Application.Commands
{
    public partial class CommandFactory
    {
        #region Methods
        /// <summary>
        /// Registers the related-recordings deletion command, which takes a single IRecording and
        /// answers with the delete-all response model: three interfaces unnamed, and four keyed by
        /// DeleteAllRecordingsForUserCommand.
        /// </summary>
        protected virtual void RegisterDeleteRelatedRecordingsCommand(IIoCService iocService)
        {
            // Each registration passes a lambda rather than an instance, so the builder, and with
            // it every dependency lookup, runs when the container invokes that lambda, and each
            // invocation gets its own wrapper and inner command.
            iocService.Register<IDeleteRecordingsCommand>(() => GetConcreteInstanceOfMonitoredDeleteRecordingsCommand());
            iocService.Register<ICommand<IRecording, Task<DeleteAllRecordingsResponseModel>>>(() => GetConcreteInstanceOfMonitoredDeleteRecordingsCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, DeleteAllRecordingsResponseModel>>(() => GetConcreteInstanceOfMonitoredDeleteRecordingsCommand());

            // Repeats the three bindings above keyed by DeleteAllRecordingsForUserCommand, so
            // lookups that pass that name reach this same builder.
            iocService.Register<IDeleteRecordingsCommand>(() => GetConcreteInstanceOfMonitoredDeleteRecordingsCommand(), DeleteAllRecordingsForUserCommand);
            iocService.Register<ICommand<IRecording, Task<DeleteAllRecordingsResponseModel>>>(() => GetConcreteInstanceOfMonitoredDeleteRecordingsCommand(), DeleteAllRecordingsForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, DeleteAllRecordingsResponseModel>>(() => GetConcreteInstanceOfMonitoredDeleteRecordingsCommand(), DeleteAllRecordingsForUserCommand);
            // IExecutionCapable<IRecording> is bound only under the name in this method; no
            // unnamed binding for it is made here.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IRecording>>(() => GetConcreteInstanceOfMonitoredDeleteRecordingsCommand(), DeleteAllRecordingsForUserCommand);
        }

        /// <summary>
        /// Resolves nine collaborators, passes them to DeleteRelatedRecordingsCommand in the order
        /// its constructor expects, then wraps that command in
        /// MonitoredDeleteRelatedRecordingsCommand together with a publisher and three converters.
        /// </summary>
        private MonitoredDeleteRelatedRecordingsCommand GetConcreteInstanceOfMonitoredDeleteRecordingsCommand()
        {
            // Uses the factory's IocService member rather than the container passed to the
            // Register method, so resolution goes through whatever container that member holds
            // when the lambda runs.
            var iocService = IocService;
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var publisher = iocService.ResolveToInstance<IPublisher>();
            var recordingConverter = iocService.ResolveToInstance<IConverter<IRecording, MessageModel.Recording>>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<ISystemInformation, DataModel.IDeviceInfo>>();
            var clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();
            // Argument order matters here because several parameters share the IValueProvider<T>
            // shape; this constructor takes the user provider first, then the recording service.
            var concreteCommand = new DeleteRelatedRecordingsCommand(userProvider, recordingService, publisher, recordingConverter, reportingService, accountProvider, systemInformationProvider, deviceInfoConverter, clientIdentifierProvider);
            // A second IPublisher is resolved for the monitoring wrapper; whether it is the same
            // object given to the concrete command depends on how the container registered
            // IPublisher.
            var monitoringPublisher = iocService.ResolveToInstance<IPublisher>();
            var channelConverter = iocService.ResolveToInstance<IConverter<IChannel, MessageModel.Channel>>();
            var programConverter = iocService.ResolveToInstance<IConverter<IProgram, MessageModel.Program>>();
            // The same concrete command fills both of the first two constructor parameters, and
            // the recording converter resolved earlier is shared between the inner command and the
            // wrapper.
            return new MonitoredDeleteRelatedRecordingsCommand(concreteCommand, concreteCommand, monitoringPublisher, channelConverter, programConverter, recordingConverter);
        }


        /// <summary>
        /// Registers the multi-recording deletion command, which takes an
        /// IEnumerable&lt;IRecording&gt; and returns the delete-recordings response model; unlike
        /// the related-recordings variant, IExecutionCapable is bound both unnamed and under
        /// DeleteRecordingsForUserCommand.
        /// </summary>
        protected virtual void RegisterDeleteRecordingsCommand(IIoCService iocService)
        {
            iocService.Register<ICommand<IEnumerable<IRecording>, Task<DeleteRecordingsResponseModel>>>(() => GetConcreteInstanceOfMonitoredRecordingsCommandDeleteRecordingsCommand());

            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IEnumerable<IRecording>, DeleteRecordingsResponseModel>>(() => GetConcreteInstanceOfMonitoredRecordingsCommandDeleteRecordingsCommand());

            // The unnamed IExecutionCapable binding is generic only over the input, so a consumer
            // holding this interface can run the command without naming its response type.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IEnumerable<IRecording>>>(() => GetConcreteInstanceOfMonitoredRecordingsCommandDeleteRecordingsCommand());

            // Named copies keyed by DeleteRecordingsForUserCommand, mirroring the three unnamed
            // bindings above one for one.
            iocService.Register<ICommand<IEnumerable<IRecording>, Task<DeleteRecordingsResponseModel>>>(() => GetConcreteInstanceOfMonitoredRecordingsCommandDeleteRecordingsCommand(), DeleteRecordingsForUserCommand);

            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IEnumerable<IRecording>, DeleteRecordingsResponseModel>>(() => GetConcreteInstanceOfMonitoredRecordingsCommandDeleteRecordingsCommand(), DeleteRecordingsForUserCommand);

            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IEnumerable<IRecording>>>(() => GetConcreteInstanceOfMonitoredRecordingsCommandDeleteRecordingsCommand(), DeleteRecordingsForUserCommand);
        }

        /// <summary>
        /// Same dependency set and order as the related-recordings builder, but the inner command
        /// is DeleteRecordingsCommand and the wrapper is the generic
        /// MonitoredDeleteRecordingsCommand closed over the enumerable input and response model.
        /// </summary>
        private MonitoredDeleteRecordingsCommand<IEnumerable<IRecording>, DeleteRecordingsResponseModel> GetConcreteInstanceOfMonitoredRecordingsCommandDeleteRecordingsCommand()
        {
            var iocService = IocService;
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var publisher = iocService.ResolveToInstance<IPublisher>();
            var recordingConverter = iocService.ResolveToInstance<IConverter<IRecording, MessageModel.Recording>>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<ISystemInformation, DataModel.IDeviceInfo>>();
            var clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();
            var concreteCommand = new DeleteRecordingsCommand(userProvider, recordingService, publisher, recordingConverter, reportingService, accountProvider, systemInformationProvider, deviceInfoConverter, clientIdentifierProvider);
            var monitoringPublisher = iocService.ResolveToInstance<IPublisher>();
            var channelConverter = iocService.ResolveToInstance<IConverter<IChannel, MessageModel.Channel>>();
            var programConverter = iocService.ResolveToInstance<IConverter<IProgram, MessageModel.Program>>();
            // The generic arguments must agree with the registered interfaces, since every lambda
            // in RegisterDeleteRecordingsCommand returns this object as ICommand,
            // IContextualCommand and IExecutionCapable over IEnumerable<IRecording>.
            return new MonitoredDeleteRecordingsCommand<IEnumerable<IRecording>, DeleteRecordingsResponseModel>(concreteCommand, concreteCommand, monitoringPublisher, channelConverter, programConverter, recordingConverter);
        }

        /// <summary>
        /// Registers the lookup that maps an IAiring to a domain-model result holding a collection
        /// of recordings; this command is not wrapped in a monitor, so no monitoring publisher or
        /// converters are resolved for it.
        /// </summary>
        protected virtual void RegisterGetRecordingsForAiringCommand(IIoCService iocService)
        {
            iocService.Register<IGetRecordingsForAiringCommand>(() => GetConcreteInstanceOfGetRecordingsForAiringCommand());

            iocService.Register<ICommand<IAiring, Task<IDomainModelResult<ICollection<IRecording>>>>>(() => GetConcreteInstanceOfGetRecordingsForAiringCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>>>(() => GetConcreteInstanceOfGetRecordingsForAiringCommand());

            // Named bindings use GetRecordingsForAiringCommand as the key, and
            // IExecutionCapable<IAiring> is bound only under that name.
            iocService.Register<IGetRecordingsForAiringCommand>(() => GetConcreteInstanceOfGetRecordingsForAiringCommand(), GetRecordingsForAiringCommand);
            iocService.Register<ICommand<IAiring, Task<IDomainModelResult<ICollection<IRecording>>>>>(() => GetConcreteInstanceOfGetRecordingsForAiringCommand(), GetRecordingsForAiringCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>>>(() => GetConcreteInstanceOfGetRecordingsForAiringCommand(), GetRecordingsForAiringCommand);
            // Four commands in this file bind IExecutionCapable<IAiring>, each under its own name
            // (this one, ScheduleRecordingForUserCommand, RetrieveSeriesDetailForUserCommand and
            // CancelSeriesForUserCommand), so the name is what selects among them.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IAiring>>(() => GetConcreteInstanceOfGetRecordingsForAiringCommand(), GetRecordingsForAiringCommand);
        }

        private GetRecordingsForAiringCommand GetConcreteInstanceOfGetRecordingsForAiringCommand()
        {
            // Only the recording service is needed, and it is resolved afresh each time the
            // command is built.
            return new GetRecordingsForAiringCommand(IocService.ResolveToInstance<IRecordingService>());
        }

        /// <summary>
        /// Registers recording scheduling for an airing: ICommand and IContextualCommand unnamed,
        /// and those two plus IExecutionCapable&lt;IAiring&gt; keyed by
        /// ScheduleRecordingForUserCommand.
        /// </summary>
        protected virtual void RegisterScheduleRecordingForUserCommand(IIoCService iocService)
        {
            iocService.Register<ICommand<IAiring, Task<ScheduleRecordingResponseModel>>>(() => GetConcreteInstanceOfMonitoredScheduleRecordingForUserCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, ScheduleRecordingResponseModel>>(() => GetConcreteInstanceOfMonitoredScheduleRecordingForUserCommand());

            iocService.Register<ICommand<IAiring, Task<ScheduleRecordingResponseModel>>>(() => GetConcreteInstanceOfMonitoredScheduleRecordingForUserCommand(), ScheduleRecordingForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, ScheduleRecordingResponseModel>>(() => GetConcreteInstanceOfMonitoredScheduleRecordingForUserCommand(), ScheduleRecordingForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IAiring>>(() => GetConcreteInstanceOfMonitoredScheduleRecordingForUserCommand(), ScheduleRecordingForUserCommand);
        }

        /// <summary>
        /// Resolves the same nine collaborators as the deletion builders and returns the monitoring
        /// wrapper rather than the bare command, so every interface registered above goes through
        /// MonitoredScheduleRecordingForUserCommand.
        /// </summary>
        private MonitoredScheduleRecordingForUserCommand GetConcreteInstanceOfMonitoredScheduleRecordingForUserCommand()
        {
            var iocService = IocService;
            var recordingService = iocService.ResolveToInstance<IRecordingService>();
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            var publisher = iocService.ResolveToInstance<IPublisher>();
            var recordingConverter = iocService.ResolveToInstance<IConverter<IRecording, MessageModel.Recording>>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            var systemInformationProvider = iocService.ResolveToInstance<IValueProvider<ISystemInformation>>();
            var deviceInfoConverter = iocService.ResolveToInstance<IConverter<ISystemInformation, DataModel.IDeviceInfo>>();
            var clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();
            // The parameter order differs from the deletion commands: the recording service comes
            // first, then the user provider.
            var concreteCommand = new ScheduleRecordingForUserCommand(recordingService, userProvider, publisher, recordingConverter, reportingService, accountProvider, systemInformationProvider, deviceInfoConverter, clientIdentifierProvider);
            var monitoringPublisher = iocService.ResolveToInstance<IPublisher>();
            var channelConverter = iocService.ResolveToInstance<IConverter<IChannel, MessageModel.Channel>>();
            var programConverter = iocService.ResolveToInstance<IConverter<IProgram, MessageModel.Program>>();
            // Same wrapping pattern as the deletion builders: the concrete command twice, then the
            // monitoring publisher and the channel, program and recording converters.
            return new MonitoredScheduleRecordingForUserCommand(concreteCommand, concreteCommand, monitoringPublisher, channelConverter, programConverter, recordingConverter);
        }

        /// <summary>
        /// Groups the series-detail registrations; each step is its own protected virtual method,
        /// so a subclass can override one registration without repeating the rest.
        /// </summary>
        protected virtual void RegisterSeriesDetailCommands(IIoCService iocService) {

            RegisterRetrieveSeriesDetailCommand(iocService);
            RegisterSeriesDetailCancelCommand(iocService);
            RegisterSeriesDetailUpdateCommand(iocService);
            RegisterSerieRecordingCommand(iocService);
            RegisterGetSerieDetailsForAiringCommand(iocService);
        }

        #region  SERIES DETAIL RETRIEVE
        /// <summary>
        /// Registers series-detail retrieval for an airing under IRetrieveSeriesDetailCommand,
        /// ICommand and IContextualCommand unnamed, and those plus IExecutionCapable&lt;IAiring&gt;
        /// keyed by RetrieveSeriesDetailForUserCommand.
        /// </summary>
        protected virtual void RegisterRetrieveSeriesDetailCommand(IIoCService iocService)
        {
            iocService.Register<IRetrieveSeriesDetailCommand>(() => GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser());
            iocService.Register<ICommand<IAiring, Task<RetrieveSeriesDetailResponseModel>>>(() => GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, RetrieveSeriesDetailResponseModel>>(() => GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser());

            iocService.Register<IRetrieveSeriesDetailCommand>(() => GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser(), RetrieveSeriesDetailForUserCommand);
            iocService.Register<ICommand<IAiring, Task<RetrieveSeriesDetailResponseModel>>>(() => GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser(), RetrieveSeriesDetailForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, RetrieveSeriesDetailResponseModel>>(() => GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser(), RetrieveSeriesDetailForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IAiring>>(() => GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser(), RetrieveSeriesDetailForUserCommand);
        }

        /// <summary>
        /// Builds the retrieval command from the series-detail service and the user provider only;
        /// unlike deletion and scheduling, it is returned without a monitoring wrapper.
        /// </summary>
        private RetrieveSeriesDetailCommand GetConcreteInstanceOfCommandForUseCaseRetrieveSeriesDetailForUser()
        {
            var iocService = IocService;
            var seriesDetailService = iocService.ResolveToInstance<ISeriesDetailService>();
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            return new RetrieveSeriesDetailCommand(seriesDetailService, userProvider);
        }
        #endregion

        #region SERIES DETAIL CANCEL
        /// <summary>
        /// Registers series cancellation for an airing in the same pattern, three unnamed bindings
        /// and four keyed by CancelSeriesForUserCommand, all built by
        /// GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser.
        /// </summary>
        protected virtual void RegisterSeriesDetailCancelCommand(IIoCService iocService)
        {
            iocService.Register<ICancelSeriesDetailCommand>(() => GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser());
            iocService.Register<ICommand<IAiring, Task<CancelSeriesResponseModel>>>(() => GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, CancelSeriesResponseModel>>(() => GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser());

            iocService.Register<ICancelSeriesDetailCommand>(() => GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser(), CancelSeriesForUserCommand);
            iocService.Register<ICommand<IAiring, Task<CancelSeriesResponseModel>>>(() => GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser(), CancelSeriesForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, CancelSeriesResponseModel>>(() => GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser(), CancelSeriesForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IAiring>>(() => GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser(), CancelSeriesForUserCommand);
        }
        #endregion
        #endregion
    }
}
