/*
 * Registers factory methods with an IoC service for six recording operations: filtering grouped
 * recordings, unscheduling, reading quotas, two moves to long-term conservation, and deletion.
 * Each Register method hands one private factory to several command interfaces. It does this first
 * through the one-argument Register overload and then again with an extra argument named after the
 * command. Each factory resolves its dependencies from the IocService property when it runs and
 * constructs a new command. For unscheduling and deletion, the factory wraps that inner command in
 * a monitored command that reuses the inner command's recording converter.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.TVBootIntegration.Service;

namespace Bellelin.TV.Application.Commands
{
    public partial class CommandFactory
    {
        /// <summary>
        /// Maps one factory to four interfaces: the specific command interface, the generic
        /// ICommand returning a Task of the response model, the task-based contextual command, and
        /// IExecutionCapable of the input model. The factory later resolves from the IocService
        /// property, not from this iocService argument, so its dependencies are looked up in
        /// whatever container that property refers to.
        /// </summary>
        protected virtual void RegisterRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(IIoCService iocService)
        {
            // Passing the method group works for every interface because the factory returns the
            // concrete command type. A method group with a class return type converts to a
            // delegate whose return type is any interface that class implements.
            iocService.Register<global::Bellelin.TV.Application.Commands.IRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.Commands.ICommand<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel, global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel>>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);

            // Repeats the same four registrations, adding
            // RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand as a second argument.
            // Adding an interface to only one of the two blocks makes it available through only
            // one overload of Register.
            iocService.Register<global::Bellelin.TV.Application.Commands.IRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand, RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.Commands.ICommand<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand, RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel, global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand, RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable<global::Bellelin.TV.Application.UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel>>(GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand, RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand);
        }

        /// <summary>
        /// Builds a new command from five dependencies resolved at call time: user provider,
        /// recording service, time service, boot configuration settings service and client profile
        /// information provider. Nothing is cached in this method, so each call constructs and
        /// returns a separate instance.
        /// </summary>
        private RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand GetConcreteInstanceOfRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand()
        {
            // Copies the property into a local once, so every resolution below goes to the same
            // container reference even if the property returned something else later.
            IIoCService iocService = IocService;
            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IRecordingService recordingService = iocService.ResolveToInstance<IRecordingService>();
            ITimeService timeService = iocService.ResolveToInstance<ITimeService>();
            IBootConfigurationSettingsService bootConfigurationSettingsService = iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            IValueProvider<global::Bellelin.TV.TVBootIntegration.Model.ClientProfileInformation> clientProfileInformationProvider = iocService.ResolveToInstance<IValueProvider<global::Bellelin.TV.TVBootIntegration.Model.ClientProfileInformation>>();
            RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand command = new RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(userProvider, recordingService, timeService, bootConfigurationSettingsService, clientProfileInformationProvider);
            return command;
        }

        /// <summary>
        /// Unscheduling takes an IRecording as input and registers no command-specific interface.
        /// Only the generic ICommand, the contextual command and
        /// IExecutionCapable&lt;IRecording&gt; are registered, and all of them map to the monitored
        /// wrapper rather than the bare UnscheduleRecordingCommand.
        /// </summary>
        protected virtual void RegisterUnscheduleRecordingCommand(IIoCService iocService)
        {
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>(GetConcreteInstanceOfMonitoredUnscheduleRecordingCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>(GetConcreteInstanceOfMonitoredUnscheduleRecordingCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable<IRecording>>(GetConcreteInstanceOfMonitoredUnscheduleRecordingCommand);

            // Repeats the three registrations with UnscheduleRecordingCommand as the additional
            // argument. They still point at the monitored factory, so both forms yield the
            // wrapper.
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>>(GetConcreteInstanceOfMonitoredUnscheduleRecordingCommand, UnscheduleRecordingCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.UnscheduleRecording.ResponseModel>>(GetConcreteInstanceOfMonitoredUnscheduleRecordingCommand, UnscheduleRecordingCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable<IRecording>>(GetConcreteInstanceOfMonitoredUnscheduleRecordingCommand, UnscheduleRecordingCommand);
        }

        /// <summary>
        /// Builds an UnscheduleRecordingCommand and wraps it in
        /// MonitoredUnscheduleRecordingCommand, returning only the wrapper. The inner command
        /// receives eight dependencies. Unlike the delete factory, it gets no user provider.
        /// </summary>
        private MonitoredUnscheduleRecordingCommand GetConcreteInstanceOfMonitoredUnscheduleRecordingCommand()
        {
            IIoCService iocService = IocService;
            IRecordingService recordingService = iocService.ResolveToInstance<IRecordingService>();
            IPublisher instrumentationPublisher = iocService.ResolveToInstance<IPublisher>();
            // The recording converter resolved here serves two roles: the inner command uses it,
            // and the same local is passed again to the wrapper below.
            IConverter<IRecording, global::Bellelin.TV.Messages.Model.Recording> recordingToInstrumentationRecordingConverter = iocService.ResolveToInstance<IConverter<IRecording, global::Bellelin.TV.Messages.Model.Recording>>();
            IReportingService reportingService = iocService.ResolveToInstance<IReportingService>();
            IReadOnlyAccountProvider accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            IValueProvider<DeviceManagement.ISystemInformation> systemInformationProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            IConverter<DeviceManagement.ISystemInformation, TV.DataModel.IDeviceInfo> deviceInfoTransformer = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, TV.DataModel.IDeviceInfo>>();
            IValueProvider<global::Bellelin.TV.Model.ClientIdentifier> clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<global::Bellelin.TV.Model.ClientIdentifier>>();
            // The inner command has to exist before the wrapper, because the wrapper's constructor
            // takes it as an argument.
            UnscheduleRecordingCommand commandToTrack = new UnscheduleRecordingCommand(recordingService, instrumentationPublisher, recordingToInstrumentationRecordingConverter, reportingService, accountProvider, systemInformationProvider, deviceInfoTransformer, clientIdentifierProvider);
            // IPublisher is resolved a second time, for the wrapper. Whether informationPublisher
            // and instrumentationPublisher are the same object depends on how IPublisher is
            // registered in the container.
            IPublisher informationPublisher = iocService.ResolveToInstance<IPublisher>();
            // The channel and program converters are resolved only for the wrapper; the inner
            // command never receives them.
            IConverter<IChannel, global::Bellelin.TV.Messages.Model.Channel> channelToInstrumentationChannelConverter = iocService.ResolveToInstance<IConverter<IChannel, global::Bellelin.TV.Messages.Model.Channel>>();
            IConverter<IProgram, global::Bellelin.TV.Messages.Model.Program> programToInstrumentationProgramConverter = iocService.ResolveToInstance<IConverter<IProgram, global::Bellelin.TV.Messages.Model.Program>>();
            // commandToTrack fills both of the first two constructor parameters, so the wrapper
            // receives one object in two roles. The converter from above is reused instead of
            // being resolved again.
            MonitoredUnscheduleRecordingCommand unscheduleRecordingCommand = new MonitoredUnscheduleRecordingCommand(commandToTrack, commandToTrack, informationPublisher, channelToInstrumentationChannelConverter, programToInstrumentationProgramConverter, recordingToInstrumentationRecordingConverter);
            return unscheduleRecordingCommand;
        }

        /// <summary>
        /// Quotas take no input, so the registrations use result-only interfaces:
        /// IRetrieveRecordingQuotasCommand, ICommandWithResult of a Task of
        /// ICollection&lt;IRecordingQuota&gt;, and the task-based ICommand of that collection.
        /// </summary>
        protected virtual void RegisterRetrieveRecordingQuotasCommand(IIoCService iocService)
        {
            iocService.Register<IRetrieveRecordingQuotasCommand>(GetConcreteInstanceOfRetrieveRecordingQuotasCommand);
            iocService.Register<global::Bellelin.Core.Commands.ICommandWithResult<System.Threading.Tasks.Task<System.Collections.Generic.ICollection<IRecordingQuota>>>>(GetConcreteInstanceOfRetrieveRecordingQuotasCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.ICommand<System.Collections.Generic.ICollection<IRecordingQuota>>>(GetConcreteInstanceOfRetrieveRecordingQuotasCommand);

            iocService.Register<IRetrieveRecordingQuotasCommand>(GetConcreteInstanceOfRetrieveRecordingQuotasCommand, RetrieveRecordingQuotasCommand);
            iocService.Register<global::Bellelin.Core.Commands.ICommandWithResult<System.Threading.Tasks.Task<System.Collections.Generic.ICollection<IRecordingQuota>>>>(GetConcreteInstanceOfRetrieveRecordingQuotasCommand, RetrieveRecordingQuotasCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.ICommand<System.Collections.Generic.ICollection<IRecordingQuota>>>(GetConcreteInstanceOfRetrieveRecordingQuotasCommand, RetrieveRecordingQuotasCommand);
            // The non-generic IExecutionCapable appears only in this second block, so it is
            // registered only through the overload that also takes RetrieveRecordingQuotasCommand.
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfRetrieveRecordingQuotasCommand, RetrieveRecordingQuotasCommand);
        }

        /// <summary>
        /// Needs only the user provider and the recording service, and returns a new command on
        /// each call.
        /// </summary>
        private RetrieveRecordingQuotasCommand GetConcreteInstanceOfRetrieveRecordingQuotasCommand()
        {
            IIoCService iocService = IocService;
            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IRecordingService recordingService = iocService.ResolveToInstance<IRecordingService>();
            RetrieveRecordingQuotasCommand command = new RetrieveRecordingQuotasCommand(userProvider, recordingService);
            return command;
        }

        /// <summary>
        /// The first block registers only the generic ICommand and the contextual command. Both are
        /// typed with the response model of the
        /// MoveRecordingToLongTermConservationForAuthenticatedUser use case and take an IRecording
        /// as input.
        /// </summary>
        protected virtual void RegisterMoveRecordingToLongTermConservationCommand(IIoCService iocService)
        {
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.MoveRecordingToLongTermConservationForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfMoveRecordingToLongTermConservationCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.MoveRecordingToLongTermConservationForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfMoveRecordingToLongTermConservationCommand);

            // The second block also registers IExecutionCapable<IRecording>, which the first block
            // does not. The extra argument here is
            // MoveRecordingToLongTermConservationForAuthenticatedUserCommand, which differs from
            // MoveRecordingToLongTermConservationCommand, the class the factory builds.
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.MoveRecordingToLongTermConservationForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfMoveRecordingToLongTermConservationCommand, MoveRecordingToLongTermConservationForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.MoveRecordingToLongTermConservationForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfMoveRecordingToLongTermConservationCommand, MoveRecordingToLongTermConservationForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable<IRecording>>(GetConcreteInstanceOfMoveRecordingToLongTermConservationCommand, MoveRecordingToLongTermConservationForAuthenticatedUserCommand);
        }

        /// <summary>
        /// Resolves the same two dependencies as the quota factory and passes them in the same
        /// order: user provider, then recording service.
        /// </summary>
        private MoveRecordingToLongTermConservationCommand GetConcreteInstanceOfMoveRecordingToLongTermConservationCommand()
        {
            IIoCService iocService = IocService;
            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IRecordingService recordingService = iocService.ResolveToInstance<IRecordingService>();
            MoveRecordingToLongTermConservationCommand command = new MoveRecordingToLongTermConservationCommand(userProvider, recordingService);
            return command;
        }

        /// <summary>
        /// Follows the single-recording move: IRecording input, the related-recordings use case's
        /// response model, and no IExecutionCapable in the first block.
        /// </summary>
        protected virtual void RegisterMoveRecordingAndRelatedRecordingsToLongTermConservationCommand(IIoCService iocService)
        {
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfMoveRecordingAndRelatedRecordingsToLongTermConservationCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfMoveRecordingAndRelatedRecordingsToLongTermConservationCommand);

            // As with the single move, only this keyed block adds IExecutionCapable<IRecording>.
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfMoveRecordingAndRelatedRecordingsToLongTermConservationCommand, MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfMoveRecordingAndRelatedRecordingsToLongTermConservationCommand, MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable<IRecording>>(GetConcreteInstanceOfMoveRecordingAndRelatedRecordingsToLongTermConservationCommand, MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUserCommand);
        }

        /// <summary>
        /// Constructs the command from the user provider and recording service alone. The
        /// IRecording arrives only when the command executes, so this factory has no
        /// recording-specific state to resolve.
        /// </summary>
        private MoveRecordingAndRelatedRecordingsToLongTermConservationCommand GetConcreteInstanceOfMoveRecordingAndRelatedRecordingsToLongTermConservationCommand()
        {
            IIoCService iocService = IocService;
            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IRecordingService recordingService = iocService.ResolveToInstance<IRecordingService>();
            MoveRecordingAndRelatedRecordingsToLongTermConservationCommand command = new MoveRecordingAndRelatedRecordingsToLongTermConservationCommand(userProvider, recordingService);
            return command;
        }

        /// <summary>
        /// Deletion maps every interface to the monitored wrapper, typed with the
        /// DeleteRecordingForUser response model. As with the moves,
        /// IExecutionCapable&lt;IRecording&gt; is registered only in the keyed block.
        /// </summary>
        protected virtual void RegisterDeleteRecordingCommand(IIoCService iocService)
        {
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel>>>(GetConcreteInstanceOfMonitoredDeleteRecordingCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel>>(GetConcreteInstanceOfMonitoredDeleteRecordingCommand);

            // The extra argument is DeleteRecordingForUserCommand, while the factory builds
            // DeleteRecordingCommand inside MonitoredDeleteRecordingCommand.
            iocService.Register<global::Bellelin.Core.Commands.ICommand<IRecording, System.Threading.Tasks.Task<global::Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel>>>(GetConcreteInstanceOfMonitoredDeleteRecordingCommand, DeleteRecordingForUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IRecording, global::Bellelin.TV.Application.UseCases.DeleteRecordingForUser.ResponseModel>>(GetConcreteInstanceOfMonitoredDeleteRecordingCommand, DeleteRecordingForUserCommand);
            iocService.Register<global::Bellelin.Core.CommandPattern.IExecutionCapable<IRecording>>(GetConcreteInstanceOfMonitoredDeleteRecordingCommand, DeleteRecordingForUserCommand);
        }

        /// <summary>
        /// Has the same shape as the unscheduling factory, but the inner DeleteRecordingCommand
        /// receives nine dependencies. The user provider comes first, followed by the same eight
        /// that UnscheduleRecordingCommand takes, in the same order.
        /// </summary>
        private MonitoredDeleteRecordingCommand GetConcreteInstanceOfMonitoredDeleteRecordingCommand()
        {
            IIoCService iocService = IocService;
            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IRecordingService recordingService = iocService.ResolveToInstance<IRecordingService>();
            IPublisher instrumentationPublisher = iocService.ResolveToInstance<IPublisher>();
            IConverter<IRecording, global::Bellelin.TV.Messages.Model.Recording> recordingToInstrumentationRecordingConverter = iocService.ResolveToInstance<IConverter<IRecording, global::Bellelin.TV.Messages.Model.Recording>>();
            IReportingService reportingService = iocService.ResolveToInstance<IReportingService>();
            IReadOnlyAccountProvider accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();
            IValueProvider<DeviceManagement.ISystemInformation> systemInformationProvider = iocService.ResolveToInstance<IValueProvider<DeviceManagement.ISystemInformation>>();
            IConverter<DeviceManagement.ISystemInformation, TV.DataModel.IDeviceInfo> deviceInfoTransformer = iocService.ResolveToInstance<IConverter<DeviceManagement.ISystemInformation, TV.DataModel.IDeviceInfo>>();
            IValueProvider<global::Bellelin.TV.Model.ClientIdentifier> clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<global::Bellelin.TV.Model.ClientIdentifier>>();
            // The inner command is constructed before the wrapper-only dependencies are resolved,
            // because the wrapper takes it as an argument.
            DeleteRecordingCommand commandToTrack = new DeleteRecordingCommand(userProvider, recordingService, instrumentationPublisher, recordingToInstrumentationRecordingConverter, reportingService, accountProvider, systemInformationProvider, deviceInfoTransformer, clientIdentifierProvider);
            // A second IPublisher resolution for the wrapper. As with unscheduling, whether it
            // matches instrumentationPublisher depends on the container's registration of
            // IPublisher.
            IPublisher informationPublisher = iocService.ResolveToInstance<IPublisher>();
            IConverter<IChannel, global::Bellelin.TV.Messages.Model.Channel> channelToInstrumentationChannelConverter = iocService.ResolveToInstance<IConverter<IChannel, global::Bellelin.TV.Messages.Model.Channel>>();
            IConverter<IProgram, global::Bellelin.TV.Messages.Model.Program> programToInstrumentationProgramConverter = iocService.ResolveToInstance<IConverter<IProgram, global::Bellelin.TV.Messages.Model.Program>>();
            // commandToTrack is passed for both of the first two parameters, and the recording
            // converter resolved for the inner command is shared with the wrapper.
            MonitoredDeleteRecordingCommand deleteRecordingCommand = new MonitoredDeleteRecordingCommand(commandToTrack, commandToTrack, informationPublisher, channelToInstrumentationChannelConverter, programToInstrumentationProgramConverter, recordingToInstrumentationRecordingConverter);
            return deleteRecordingCommand;
        }
    }
}
