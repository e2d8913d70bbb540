/*
 * Registers the series recording, series options, series detail, application information,
 * subscription, swim lane and user log-off commands with the inversion-of-control container, and
 * builds each concrete command from services resolved out of that container. Most Register methods
 * hand the container one builder method for several contracts, first on its own and then again
 * with an additional argument, so every listed contract is served by the same construction code.
 * The builders are passed as method groups or lambdas, so they run only when the container invokes
 * them, not during registration. Because they resolve their dependencies through the IocService
 * member rather than the iocService argument, those dependencies need to be registered by the time
 * a command is resolved. The schedule and cancel builders wrap a domain command in a monitored
 * command that shares that command's publisher and series converter.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.DataModel;
// using Bellelin.TV.DataModelDefinition; // no part declares this namespace; nothing here uses it
// using Bellelin.TV.DataModelDefinition.Extensions; // no part declares this namespace; nothing here uses it
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.Client.Services;


namespace Bellelin.TV.Application.Commands
{
    public partial class CommandFactory
    {
        /// <summary>
        /// Builds the cancel-series command in two layers: CancelSeriesDetailCommand does the
        /// domain work from the series service, user provider, publisher and series converter, and
        /// MonitoredUnscheduleSeriesRecordingForUserCommand wraps it.
        /// </summary>
        private MonitoredUnscheduleSeriesRecordingForUserCommand GetConcreteInstanceOfCommandForUseCaseCancelSerieForUser()
        {
            // Resolve all the dependencies of the command
            var seriesDetailService = IocService.ResolveToInstance<DomainModelServices.ISeriesDetailService>();
            // The command receives the provider itself, not an IUser, so no user needs to be
            // available when this builder runs.
            var userValueProvider = IocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>();
            // One publisher reference is resolved here and passed to both the inner command and
            // the wrapper, so both publish through the same object.
            var commandExecutionMessenger = IocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();
            // Likewise this single converter from the domain ISeriesDetail to the message
            // SeriesDetail is shared by the inner command and the wrapper.
            var domainModelSeriesDetailToMessageSeriesDetailConverter = IocService.ResolveToInstance<IConverter<DomainModel.ISeriesDetail, Messages.Model.SeriesDetail>>();

            // The inner command is built first because the wrapper takes it as a constructor
            // argument.
            var cancelSerieForUserCommand = new CancelSeriesDetailCommand(seriesDetailService,
                                                                          userValueProvider,
                                                                          commandExecutionMessenger,
                                                                          domainModelSeriesDetailToMessageSeriesDetailConverter);

            // Resolved only for the wrapper; CancelSeriesDetailCommand takes neither the channel
            // nor the program converter.
            var channelToChannelConverter = IocService.ResolveToInstance<IConverter<DomainModel.IChannel, Messages.Model.Channel>>();
            // Below, the same CancelSeriesDetailCommand fills the wrapper's first two constructor
            // parameters, and the publisher and series converter are the very references given to
            // it above.
            var programToProgramConverter = IocService.ResolveToInstance<IConverter<DomainModel.IProgram, Messages.Model.Program>>();

            // Create the concrete command with its dependencies and decorators
            MonitoredUnscheduleSeriesRecordingForUserCommand concreteInstance = new MonitoredUnscheduleSeriesRecordingForUserCommand(cancelSerieForUserCommand, 
                                                                                                                                      cancelSerieForUserCommand, 
                                                                                                                                      commandExecutionMessenger, 
                                                                                                                                      channelToChannelConverter, 
                                                                                                                                      programToProgramConverter, 
                                                                                                                                      domainModelSeriesDetailToMessageSeriesDetailConverter);


            // Return the concrete instance
            return concreteInstance;
        }

        /// <summary>
        /// Maps four contracts for updating a user's series options to one builder, each twice:
        /// plainly, and with UpdateSerieOptionsForUserCommand as a second argument. Being virtual,
        /// a subclass can replace the whole set.
        /// </summary>
        protected virtual void RegisterSeriesDetailUpdateCommand(IIoCService iocService)
        {
            // Always multiple interfaces forward to a single command instance          
            iocService.Register<ISeriesDetailUpdateCommand>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser);
            // The generic ICommand form returns a Task of the use case ResponseModel; the
            // TaskBased IContextualCommand names the ResponseModel directly, and IExecutionCapable
            // names only the ISeriesDetail input.
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.ISeriesDetail, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.UpdateSerieOptionsForUser.ResponseModel>>>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<DomainModel.ISeriesDetail, Bellelin.TV.Application.UseCases.UpdateSerieOptionsForUser.ResponseModel>>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<DomainModel.ISeriesDetail>>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser);

            // Always multiple interfaces forward to a single command instance with command factory
            iocService.Register<ISeriesDetailUpdateCommand>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser, UpdateSerieOptionsForUserCommand);
            // Same four contracts again with UpdateSerieOptionsForUserCommand; adding or removing
            // a contract in only one group leaves the plain and the second-argument registrations
            // covering different sets.
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.ISeriesDetail, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.UpdateSerieOptionsForUser.ResponseModel>>>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser, UpdateSerieOptionsForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<DomainModel.ISeriesDetail, Bellelin.TV.Application.UseCases.UpdateSerieOptionsForUser.ResponseModel>>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser, UpdateSerieOptionsForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<DomainModel.ISeriesDetail>>(GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser, UpdateSerieOptionsForUserCommand);
        }

        /// <summary>
        /// Builds a bare SeriesDetailUpdateCommand with no monitoring wrapper, unlike the schedule
        /// and cancel builders, from the same four dependencies their inner commands use.
        /// </summary>
        private SeriesDetailUpdateCommand GetConcreteInstanceOfCommandForUseCaseUpdateSerieOptionsForUser()
        {
            // Resolve all the dependencies of the command
            var seriesDetailService = IocService.ResolveToInstance<DomainModelServices.ISeriesDetailService>();
            var userValueProvider = IocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>();
            // Each call to this builder resolves its dependencies again; whether that gives new or
            // shared objects depends on how those services were registered.
            var commandExecutionMessenger = IocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();
            var domainModelSeriesDetailToMessageSeriesDetailConverter = IocService.ResolveToInstance<IConverter<DomainModel.ISeriesDetail, Messages.Model.SeriesDetail>>();

            // Create the concrete command with its dependencies and decorators
            SeriesDetailUpdateCommand concreteInstance = new SeriesDetailUpdateCommand(seriesDetailService,
                                                                                                    userValueProvider,
                                                                                                    commandExecutionMessenger,
                                                                                                    domainModelSeriesDetailToMessageSeriesDetailConverter);

            // Return the concrete instance
            return concreteInstance;
        }


        /// <summary>
        /// Maps five contracts for scheduling a series recording to one builder. Two ICommand
        /// contracts differ only in input, an IAiring or a ScheduleSeriesRecordingForUser
        /// InputModel, so the one monitored command serves both input types; the contextual and
        /// execution-capable contracts take the InputModel only.
        /// </summary>
        protected virtual void RegisterSerieRecordingCommand(IIoCService iocService)
        {
            // Always multiple interfaces forward to a single command instance          
            iocService.Register<IScheduleSeriesRecordingForUserCommand>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser);
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.IAiring, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser);
            iocService.Register<Bellelin.Core.Commands.ICommand<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel, Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser);

            // Always multiple interfaces forward to a single command instance with command factory
            iocService.Register<IScheduleSeriesRecordingForUserCommand>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser, CommandFactory.ScheduleSeriesRecordingForUserCommand);
            // Second group: the same five contracts with
            // CommandFactory.ScheduleSeriesRecordingForUserCommand, qualified by class name, as
            // the second argument.
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.IAiring, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser, CommandFactory.ScheduleSeriesRecordingForUserCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel, System.Threading.Tasks.Task<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser, CommandFactory.ScheduleSeriesRecordingForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel, Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser, CommandFactory.ScheduleSeriesRecordingForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<Bellelin.TV.Application.UseCases.ScheduleSeriesRecordingForUser.InputModel>>(GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser, CommandFactory.ScheduleSeriesRecordingForUserCommand);
        }

        /// <summary>
        /// Builds the schedule command in the same two layers as the cancel builder:
        /// ScheduleSeriesRecordingForUserCommand from the series service, user provider, publisher
        /// and series converter, then MonitoredScheduleSeriesRecordingForUserCommand around it.
        /// </summary>
        private MonitoredScheduleSeriesRecordingForUserCommand GetConcreteInstanceOfCommandForUseCaseScheduleSerieRecordingForUser()
        {
            // Resolve all the dependencies of the command
            var seriesDetailService = IocService.ResolveToInstance<DomainModelServices.ISeriesDetailService>();
            var userValueProvider = IocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>();
            // As in the cancel builder, this publisher reference is shared by the inner command
            // and the wrapper.
            var commandExecutionMessenger = IocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();
            var domainModelSeriesDetailToMessageSeriesDetailConverter = IocService.ResolveToInstance<IConverter<DomainModel.ISeriesDetail, Messages.Model.SeriesDetail>>();

            var scheduleSerieRecordingForUserCommand = new ScheduleSeriesRecordingForUserCommand(seriesDetailService,
                                                                          userValueProvider,
                                                                          commandExecutionMessenger,
                                                                          domainModelSeriesDetailToMessageSeriesDetailConverter);

            // Wrapper-only converters; the inner schedule command takes neither.
            var channelToChannelConverter = IocService.ResolveToInstance<IConverter<DomainModel.IChannel, Messages.Model.Channel>>();
            // The inner command again fills the wrapper's first two constructor parameters, so
            // both of those roles are served by one object.
            var programToProgramConverter = IocService.ResolveToInstance<IConverter<DomainModel.IProgram, Messages.Model.Program>>();

            // Create the concrete command with its dependencies and decorators
            var concreteInstance = new MonitoredScheduleSeriesRecordingForUserCommand(scheduleSerieRecordingForUserCommand, 
                                                                                      scheduleSerieRecordingForUserCommand, 
                                                                                      commandExecutionMessenger, 
                                                                                      channelToChannelConverter, 
                                                                                      programToProgramConverter, 
                                                                                      domainModelSeriesDetailToMessageSeriesDetailConverter);


            // Return the concrete instance
            return concreteInstance;
        }

        /// <summary>
        /// Registers the command that returns series details for an airing. All three contracts
        /// take an IAiring; the ICommand form returns a Task of IDomainModelResult of
        /// ISeriesDetail, and the contextual form names that result directly. No custom command
        /// interface is registered here, unlike the update, schedule and subscription commands.
        /// </summary>
        protected virtual void RegisterGetSerieDetailsForAiringCommand(IIoCService iocService)
        {
            // Always multiple interfaces forward to a single command instance
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<DomainModel.IAiring>>(GetConcreteInstanceOfGetSerieDetailsForAiringCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<DomainModel.IAiring, DomainModel.IDomainModelResult<DomainModel.ISeriesDetail>>>(GetConcreteInstanceOfGetSerieDetailsForAiringCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.IAiring, System.Threading.Tasks.Task<DomainModel.IDomainModelResult<DomainModel.ISeriesDetail>>>>(GetConcreteInstanceOfGetSerieDetailsForAiringCommand);

            // Always multiple interfaces forward to a single command instance with command factory
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<DomainModel.IAiring>>(GetConcreteInstanceOfGetSerieDetailsForAiringCommand, CommandFactory.GetSerieDetailsForAiringCommand);
            // Repeated with CommandFactory.GetSerieDetailsForAiringCommand as the second argument.
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<DomainModel.IAiring, DomainModel.IDomainModelResult<DomainModel.ISeriesDetail>>>(GetConcreteInstanceOfGetSerieDetailsForAiringCommand, CommandFactory.GetSerieDetailsForAiringCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.IAiring, System.Threading.Tasks.Task<DomainModel.IDomainModelResult<DomainModel.ISeriesDetail>>>>(GetConcreteInstanceOfGetSerieDetailsForAiringCommand, CommandFactory.GetSerieDetailsForAiringCommand);
        }

        /// <summary>
        /// Needs only ISeriesDetailService; the user provider, publisher and converters used by the
        /// recording commands play no part.
        /// </summary>
        private GetSerieDetailsForAiringCommand GetConcreteInstanceOfGetSerieDetailsForAiringCommand()
        {
            var concreteInstance = new GetSerieDetailsForAiringCommand(IocService.ResolveToInstance<DomainModelServices.ISeriesDetailService>());

            return concreteInstance;
        }

        /// <summary>
        /// The only settings registration is application information; a subclass can override this
        /// to add or replace settings commands.
        /// </summary>
        protected virtual void RegisterSettingsCommands(IIoCService iocService)
        {
            RegisterGetApplicationInformationCommand(iocService);
        }

        /// <summary>
        /// Registers the Get Application Information use Case commands.
        /// </summary>
        /// <param name="iocService">Ioc services container needed to resolve all concrete instances of all the required dependencies.</param>
        protected virtual void RegisterGetApplicationInformationCommand(IIoCService iocService)
        {

            // Always multiple interfaces forward to a single command instance

            iocService.Register<Bellelin.Core.Commands.ICommandWithResult<System.Threading.Tasks.Task<UseCases.RetrieveApplicationInformationForUser.ResponseModel>>>(
                                                                                    () => GetConcreteInstanceOfGetApplicationInformationCommand());

            // These contracts take no input: the TaskBased ICommand and ICommandWithResult both
            // yield the RetrieveApplicationInformationForUser ResponseModel, the latter wrapped in
            // a Task. Lambdas are used here instead of method groups; either way the builder runs
            // only when the delegate is invoked.
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.RetrieveApplicationInformationForUser.ResponseModel>>(
                                                                                    () => GetConcreteInstanceOfGetApplicationInformationCommand());

            // Always multiple interfaces forward to a single command instance with command factory

            iocService.Register<Bellelin.Core.Commands.ICommandWithResult<System.Threading.Tasks.Task<UseCases.RetrieveApplicationInformationForUser.ResponseModel>>>(
                                                                () => GetConcreteInstanceOfGetApplicationInformationCommand(), RetrieveApplicationInformationForUserCommand);

            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.RetrieveApplicationInformationForUser.ResponseModel>>(
                                                        () => GetConcreteInstanceOfGetApplicationInformationCommand(), RetrieveApplicationInformationForUserCommand);

            // The non-generic IExecutionCapable contract appears in this method only together with
            // RetrieveApplicationInformationForUserCommand; RegisterGetAccessPointsCommand
            // registers the same contract as well.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(
                                        () => GetConcreteInstanceOfGetApplicationInformationCommand(), RetrieveApplicationInformationForUserCommand);

        }

        /// <summary>
        /// Creates the concrete implementation of the Get Application Command.
        /// </summary>
        /// <returns>The concrete instance of the Get Application Command.</returns>
        private GetApplicationInformationCommand GetConcreteInstanceOfGetApplicationInformationCommand()
        {
            // Resolve all the concrete dependencies of the command
            var userValueProvider = IocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>();
            // IDeviceService and the ISystemInformation provider are specific to this command;
            // together with the user provider they are its only dependencies.
            var deviceService = IocService.ResolveToInstance<DomainModelServices.IDeviceService>();
            // ISystemInformation lives in Bellelin.DeviceManagement, which has no using directive
            // here, hence the full name.
            var systemInformationValueProvider = IocService.ResolveToInstance<Bellelin.Core.Providers.TaskBased.IValueProvider<Bellelin.DeviceManagement.ISystemInformation>>();

            // Create the concrete command with its dependencies and decorators
            GetApplicationInformationCommand concreteInstance = new GetApplicationInformationCommand(  userValueProvider,
                                                                                                        deviceService,
                                                                                                        systemInformationValueProvider);

            // Return the concrete instance of the command
            return concreteInstance;
        }

        /// <summary>
        /// Groups subscription registrations; only the get-subscriptions command is registered, and
        /// a subclass can override this to change that.
        /// </summary>
        protected virtual void RegisterSubscriptionCommands(IIoCService iocService)
        {
            RegisterGetSubscriptionsCommand(iocService);
        }

        /// <summary>
        /// Maps four contracts, including IGetSubscriptionsCommand, to the subscriptions builder.
        /// The input is an IAccount and the result an ICollection of ISubscription, wrapped in a
        /// Task for the ICommand form.
        /// </summary>
        protected virtual void RegisterGetSubscriptionsCommand(IIoCService iocService)
        {
            // Always multiple interfaces forward to a single command instance
            iocService.Register<IGetSubscriptionsCommand>(GetConcreteInstanceOfGetSubscriptionsCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.IAccount, System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DomainModel.ISubscription>>>>(GetConcreteInstanceOfGetSubscriptionsCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<DomainModel.IAccount, System.Collections.Generic.ICollection<DomainModel.ISubscription>>>(GetConcreteInstanceOfGetSubscriptionsCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<DomainModel.IAccount>>(GetConcreteInstanceOfGetSubscriptionsCommand); 

            // Second group: the same four contracts with CommandFactory.GetSubscriptionsCommand as
            // the second argument, keeping the two groups in step.
            iocService.Register<IGetSubscriptionsCommand>(GetConcreteInstanceOfGetSubscriptionsCommand, CommandFactory.GetSubscriptionsCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<DomainModel.IAccount, System.Threading.Tasks.Task<System.Collections.Generic.ICollection<DomainModel.ISubscription>>>>(GetConcreteInstanceOfGetSubscriptionsCommand, CommandFactory.GetSubscriptionsCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<DomainModel.IAccount, System.Collections.Generic.ICollection<DomainModel.ISubscription>>>(GetConcreteInstanceOfGetSubscriptionsCommand, CommandFactory.GetSubscriptionsCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<DomainModel.IAccount>>(GetConcreteInstanceOfGetSubscriptionsCommand, CommandFactory.GetSubscriptionsCommand); 
        }

        /// <summary>
        /// Needs only ISubscriptionService, resolved when the container calls this builder.
        /// </summary>
        private GetSubscriptionsCommand GetConcreteInstanceOfGetSubscriptionsCommand()
        {
            var subscriptionService = IocService.ResolveToInstance<DomainModelServices.ISubscriptionService>();

            var concreteInstance = new GetSubscriptionsCommand(subscriptionService);

            return concreteInstance;
        }

        /// <summary>
        /// Registers the swim lane commands.
        /// </summary>
        /// <param name="iocService">Instance of the Inversion of Control.</param>
        protected virtual void RegisterSwimLaneCommands(IIoCService iocService)
        {
            // The two calls register disjoint sets of contracts: access points take no input, swim
            // lane items take an ISwimLane.
            RegisterGetAccessPointsCommand(iocService);
            RegisterGetSwimLaneItemsCommand(iocService);
        }


        /// <summary>
        /// Access points take no input: the contracts are TaskBased ICommand and ICommandWithResult
        /// of the GetAccessPoints ResponseModel, plus the non-generic IExecutionCapable.
        /// ICommandWithResult receives a lambda while the others take the method group; both defer
        /// the build.
        /// </summary>
        protected virtual void RegisterGetAccessPointsCommand(IIoCService iocService)
        {
            // Always multiple interfaces forward to a single command instance
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetAccessPoints.ResponseModel>>(GetConcreteInstanceOfCommandGetAccessPointsCommand);
            // Among these methods, only this one registers the non-generic IExecutionCapable
            // without a second argument; RegisterGetApplicationInformationCommand registers it
            // only with RetrieveApplicationInformationForUserCommand.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfCommandGetAccessPointsCommand);
            iocService.Register<Bellelin.Core.Commands.ICommandWithResult<System.Threading.Tasks.Task<UseCases.GetAccessPoints.ResponseModel>>>(() => GetConcreteInstanceOfCommandGetAccessPointsCommand());

            // Allows out of the box factory creation
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetAccessPoints.ResponseModel>>(GetConcreteInstanceOfCommandGetAccessPointsCommand, GetAccessPointsCommand);
            // Second group: the same three contracts with GetAccessPointsCommand as the second
            // argument.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfCommandGetAccessPointsCommand, GetAccessPointsCommand);
            iocService.Register<Bellelin.Core.Commands.ICommandWithResult<System.Threading.Tasks.Task<UseCases.GetAccessPoints.ResponseModel>>>(() => GetConcreteInstanceOfCommandGetAccessPointsCommand(), GetAccessPointsCommand);
        }

        /// <summary>
        /// Creates the concrete implementation of the Get access points command 
        /// </summary>
        /// <returns>The concrete instance of the Get access points command</returns>
        private SwimLane.GetAccessPointsCommand GetConcreteInstanceOfCommandGetAccessPointsCommand()
        {
            // The type is written as SwimLane.GetAccessPointsCommand; the bare name
            // GetAccessPointsCommand in this class is the value handed to Register as the second
            // argument.
            var concreteInstance = new SwimLane.GetAccessPointsCommand(IocService.ResolveToInstance<ISwimLaneService>());

            return concreteInstance;
        }

        /// <summary>
        /// Swim lane items take an ISwimLane from Bellelin.TV.Client.Models; all three contracts
        /// use that input and the GetSwimLaneItems ResponseModel, in a Task for the ICommand form.
        /// </summary>
        protected virtual void RegisterGetSwimLaneItemsCommand(IIoCService iocService)
        {
            // Always multiple interfaces forward to a single command instance
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<Bellelin.TV.Client.Models.ISwimLane, Bellelin.TV.Application.UseCases.GetSwimLaneItems.ResponseModel>>(GetConcreteInstanceOfGetSwimLaneItemsCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<Bellelin.TV.Client.Models.ISwimLane>>(GetConcreteInstanceOfGetSwimLaneItemsCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<Bellelin.TV.Client.Models.ISwimLane, System.Threading.Tasks.Task<UseCases.GetSwimLaneItems.ResponseModel>>>(GetConcreteInstanceOfGetSwimLaneItemsCommand);

            // Always multiple interfaces forward to a single command instance with commandFactory
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<Bellelin.TV.Client.Models.ISwimLane, Bellelin.TV.Application.UseCases.GetSwimLaneItems.ResponseModel>>(GetConcreteInstanceOfGetSwimLaneItemsCommand, GetSwimLaneItemsCommand);
            // Second group with GetSwimLaneItemsCommand as the second argument, mirroring the
            // three contracts above.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<Bellelin.TV.Client.Models.ISwimLane>>(GetConcreteInstanceOfGetSwimLaneItemsCommand, GetSwimLaneItemsCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<Bellelin.TV.Client.Models.ISwimLane, System.Threading.Tasks.Task<UseCases.GetSwimLaneItems.ResponseModel>>>(GetConcreteInstanceOfGetSwimLaneItemsCommand, GetSwimLaneItemsCommand);
        }

        /// <summary>
        /// Creates the concrete implementation of the GetSwimLaneItemsCommand 
        /// </summary>
        /// <returns>The concrete instance of the GetSwimLaneItemsCommand</returns>
        private SwimLane.GetSwimLaneItemsCommand GetConcreteInstanceOfGetSwimLaneItemsCommand()
        {
            // Same ISwimLaneService dependency as the access points builder, but each builder
            // resolves it on its own call.
            var concreteInstance = new SwimLane.GetSwimLaneItemsCommand(IocService.ResolveToInstance<ISwimLaneService>());

            return concreteInstance;
        }

        /// <summary>
        /// Unlike the other Register methods, this one first stores a Lazy in the
        /// _LazyLogoffUserCommand field and only then registers the log-off command.
        /// </summary>
        protected virtual void RegisterUserCommands(IIoCService iocService)
        {
            // System.Lazy in its default mode runs the factory at most once, on first Value
            // access, caches the command, and also caches an exception thrown by the factory.
            // Calling RegisterUserCommands again replaces the Lazy and drops any cached command.
            _LazyLogoffUserCommand = new System.Lazy<LogOffUserCommand>(() =>
            {
                // The lambda captures the iocService argument, so the log-off command is built
                // from the container passed here, whereas the other builders above read the
                // IocService member.
                return GetConcreteInstanceLogOffUserCommand(iocService);
            }
            );


            // Runs after the field is assigned, so _LazyLogoffUserCommand is already set if
            // RegisterLogOffUserCommand or anything it registers reads it.
            RegisterLogOffUserCommand(iocService);
        }
    }
}
