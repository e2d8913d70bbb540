/*
 * Registers the airing, EPG-window, app-rating and channel commands with the IoC container, each
 * under several interface types so a consumer can resolve whichever command shape it works with.
 * Each per-command method records the same factory twice, once keyed by type alone and once by
 * type plus a command name. The private factory methods build each command by resolving its
 * collaborators from IocService when the factory is invoked, so those services must be registered
 * before a command is first resolved, not before these methods run. The app-rating command
 * differs: its registrations are singletons that all hand back _SendAppRatingCommand.Value.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.InversionOfControl;
using Bellelin.TV.AppRating;
using static Bellelin.TV.Application.UseCases.RetrieveChannelsForUser;
using static Bellelin.TV.Application.UseCases.RetrieveEPGWindowForUser;
using static Bellelin.TV.Application.UseCases.RetrieveFootballChannelsForUser;
using static Bellelin.TV.Application.UseCases.SendAppRatingForUser;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.DomainModel.AppRating;

namespace Bellelin.TV.Application.Commands
{
    using Core = Bellelin.Core;
    using CommandPattern = Bellelin.Core.CommandPattern;

    public partial class CommandFactory
    {
        /// <summary>
        /// Maps one factory onto the airings command's own interface plus four generic shapes: a
        /// task-returning ICommand, an observable-returning ICommand, the contextual command and
        /// IExecutionCapable over GetAiringsParameters. Being protected virtual, a derived factory
        /// can replace the whole set at once.
        /// </summary>
        protected virtual void RegisterGetAiringsCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.Register<IGetAiringsCommand>(GetConcreteInstanceOfGetAiringsCommand);
            // The same command is offered both as a Task wrapping an observable result and as an
            // observable of results, so callers written in either style get the same concrete
            // class.
            iocService.Register<ICommand<GetAiringsParameters, Task<DomainModel.IDomainModelResult<IObservable<ICollection<DomainModel.IAiring>>>>>>(GetConcreteInstanceOfGetAiringsCommand);
            iocService.Register<ICommand<GetAiringsParameters, IObservable<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>>>>(GetConcreteInstanceOfGetAiringsCommand);
            iocService.Register<Core.CommandPattern.IContextualCommand<GetAiringsParameters, IObservable<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>>>>(GetConcreteInstanceOfGetAiringsCommand);
            iocService.Register<Core.CommandPattern.IExecutionCapable<GetAiringsParameters>>(GetConcreteInstanceOfGetAiringsCommand);

            // Register command with name
            iocService.Register<IGetAiringsCommand>(GetConcreteInstanceOfGetAiringsCommand, GetAiringsCommand);
            // Repeats the five types with the name argument added, so these entries are keyed by
            // type and name while the block above is keyed by type alone.
            iocService.Register<ICommand<GetAiringsParameters, Task<DomainModel.IDomainModelResult<IObservable<ICollection<DomainModel.IAiring>>>>>>(GetConcreteInstanceOfGetAiringsCommand, GetAiringsCommand);
            iocService.Register<ICommand<GetAiringsParameters, IObservable<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>>>>(GetConcreteInstanceOfGetAiringsCommand, GetAiringsCommand);
            iocService.Register<Core.CommandPattern.IContextualCommand<GetAiringsParameters, IObservable<DomainModel.IDomainModelResult<ICollection<DomainModel.IAiring>>>>>(GetConcreteInstanceOfGetAiringsCommand, GetAiringsCommand);
            iocService.Register<Core.CommandPattern.IExecutionCapable<GetAiringsParameters>>(GetConcreteInstanceOfGetAiringsCommand, GetAiringsCommand);
        }

        /// <summary>
        /// Builds a new GetAiringsCommand on each call, resolving the current-user provider and the
        /// observable airing service through the IocService member rather than through the
        /// iocService argument of the register method.
        /// </summary>
        private GetAiringsCommand GetConcreteInstanceOfGetAiringsCommand()
        {
            return new GetAiringsCommand(
                IocService.ResolveToInstance<Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>(),
                IocService.ResolveToInstance<DomainModelServices.Observable.IAiringService>());
        }

        /// <summary>
        /// The EPG-window command takes no parameter type: it is registered only as a
        /// result-producing command yielding the use case's ResponseModel, through
        /// ICommandWithResult over a Task and through the task-based ICommand.
        /// </summary>
        protected virtual void RegisterGetEPGWindowCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.Register<IGetEPGWindowCommand>(GetConcreteInstanceOfGetEPGWindowCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.RetrieveEPGWindowForUser.ResponseModel>>>(GetConcreteInstanceOfGetEPGWindowCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<UseCases.RetrieveEPGWindowForUser.ResponseModel>>(GetConcreteInstanceOfGetEPGWindowCommand);

            // Register command with name
            iocService.Register<IGetEPGWindowCommand>(GetConcreteInstanceOfGetEPGWindowCommand, RetrieveEPGWindowForUserCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.RetrieveEPGWindowForUser.ResponseModel>>>(GetConcreteInstanceOfGetEPGWindowCommand, RetrieveEPGWindowForUserCommand);
            // Only the named set registers the non-generic IExecutionCapable for this command; the
            // unnamed set above has no such entry.
            iocService.Register<CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetEPGWindowCommand, RetrieveEPGWindowForUserCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<UseCases.RetrieveEPGWindowForUser.ResponseModel>>(GetConcreteInstanceOfGetEPGWindowCommand, RetrieveEPGWindowForUserCommand);
        }

        /// <summary>
        /// Needs three collaborators, the user provider, the channel service and the EPG settings
        /// provider, each resolved at the moment this factory runs.
        /// </summary>
        private GetEPGWindowCommand GetConcreteInstanceOfGetEPGWindowCommand()
        {
            return new GetEPGWindowCommand(
                IocService.ResolveToInstance<Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>(),
                IocService.ResolveToInstance<DomainModelServices.IChannelService>(),
                IocService.ResolveToInstance<DomainModelServices.IEPGSettingsProvider>());
        }

        // App Rating

        protected virtual void RegisterAppRatingCommands(IIoCService iocService)
        {
            // Delegates to the single app-rating registration; a subclass can override either this
            // grouping method or the per-command method.
            RegisterSendAppRatingCommand(iocService);
        }

        /// <summary>
        /// Unlike the other commands, these entries use RegisterSingleton with a lambda reading
        /// _SendAppRatingCommand.Value, so all eight registrations, named and unnamed, yield what
        /// that one field supplies instead of building a command per factory call.
        /// </summary>
        protected virtual void RegisterSendAppRatingCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.RegisterSingleton<ISendAppRatingCommand>(() => _SendAppRatingCommand.Value);
            // The lambda defers reading the field until the container invokes it, so registration
            // itself does not touch _SendAppRatingCommand.
            iocService.RegisterSingleton<ICommand<UseCases.SendAppRatingForUser.RequestModel, Task<UseCases.SendAppRatingForUser.ResponseModel>>>(() => _SendAppRatingCommand.Value);
            iocService.RegisterSingleton<CommandPattern.TaskBased.IContextualCommand<UseCases.SendAppRatingForUser.RequestModel, UseCases.SendAppRatingForUser.ResponseModel>>(() => _SendAppRatingCommand.Value);
            iocService.RegisterSingleton<CommandPattern.IExecutionCapable<UseCases.SendAppRatingForUser.RequestModel>>(() => _SendAppRatingCommand.Value);

            // Register command with name
            iocService.RegisterSingleton<ISendAppRatingCommand>(() => _SendAppRatingCommand.Value, SendAppRatingForUserCommand);
            iocService.RegisterSingleton<ICommand<UseCases.SendAppRatingForUser.RequestModel, Task<UseCases.SendAppRatingForUser.ResponseModel>>>(() => _SendAppRatingCommand.Value, SendAppRatingForUserCommand);
            iocService.RegisterSingleton<CommandPattern.TaskBased.IContextualCommand<UseCases.SendAppRatingForUser.RequestModel, UseCases.SendAppRatingForUser.ResponseModel>>(() => _SendAppRatingCommand.Value, SendAppRatingForUserCommand);
            iocService.RegisterSingleton<CommandPattern.IExecutionCapable<UseCases.SendAppRatingForUser.RequestModel>>(() => _SendAppRatingCommand.Value, SendAppRatingForUserCommand);
        }

        /// <summary>
        /// Builds the app-rating command from eight resolved dependencies: the user, read-only
        /// account and system-information providers, the app rating service, and four converters
        /// that turn the domain account, OS type and system information into the app-rating IUser,
        /// IPlatform, ISystemInformation and IApp types. The last two converters share the source
        /// type DeviceManagement.ISystemInformation and differ only in their target.
        /// </summary>
        private SendAppRatingCommand GetConcreteInstanceOfSendAppRatingCommand()
        {
            return new SendAppRatingCommand(
                IocService.ResolveToInstance<Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>(),
                IocService.ResolveToInstance<DomainModel.IReadOnlyAccountProvider>(),
                IocService.ResolveToInstance<Core.Providers.TaskBased.IValueProvider<DeviceManagement.ISystemInformation>>(),
                IocService.ResolveToInstance<DomainModelServices.IAppRatingService>(),
                IocService.ResolveToInstance<Core.Conversion.IConverter<DomainModel.IAccount, IUser>>(),
                IocService.ResolveToInstance<Core.Conversion.IConverter<DeviceManagement.OSType, IPlatform>>(),
                IocService.ResolveToInstance<Core.Conversion.IConverter<DeviceManagement.ISystemInformation, ISystemInformation>>(),
                IocService.ResolveToInstance<Core.Conversion.IConverter<DeviceManagement.ISystemInformation, IApp>>());
        }

        /// <summary>
        /// Registers the five channel commands in a fixed sequence; each step is its own virtual
        /// method, so a subclass can swap one channel command without re-registering the rest.
        /// </summary>
        protected virtual void RegisterChannelCommands(IIoCService iocService)
        {
            RegisterGetChannelCommand(iocService);
            RegisterGetLastChannelCommand(iocService);
            RegisterGetFilteredChannelsCommand(iocService);
            RegisterGetChannelsCommand(iocService);
            RegisterGetFootballChannelsCommand(iocService);
        }

        /// <summary>
        /// The single-channel command takes a string and yields a task of IChannel; it is
        /// registered as the contextual command, as IExecutionCapable of string and as ICommand
        /// from string to Task of IChannel.
        /// </summary>
        protected virtual void RegisterGetChannelCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.Register<IGetChannelCommand>(GetConcreteInstanceOfGetChannelCommand);
            iocService.Register<CommandPattern.TaskBased.IContextualCommand<string, DomainModel.IChannel>>(GetConcreteInstanceOfGetChannelCommand);
            iocService.Register<CommandPattern.IExecutionCapable<string>>(GetConcreteInstanceOfGetChannelCommand);
            iocService.Register<ICommand<string, Task<DomainModel.IChannel>>>(GetConcreteInstanceOfGetChannelCommand);

            // Register command with name
            iocService.Register<IGetChannelCommand>(GetConcreteInstanceOfGetChannelCommand, GetChannelCommand);
            iocService.Register<CommandPattern.TaskBased.IContextualCommand<string, DomainModel.IChannel>>(GetConcreteInstanceOfGetChannelCommand, GetChannelCommand);
            iocService.Register<CommandPattern.IExecutionCapable<string>>(GetConcreteInstanceOfGetChannelCommand, GetChannelCommand);
            iocService.Register<ICommand<string, Task<DomainModel.IChannel>>>(GetConcreteInstanceOfGetChannelCommand, GetChannelCommand);
        }

        /// <summary>
        /// Depends on nothing but the channel service.
        /// </summary>
        private GetChannelCommand GetConcreteInstanceOfGetChannelCommand()
        {
            return new GetChannelCommand(
                IocService.ResolveToInstance<DomainModelServices.IChannelService>());
        }

        /// <summary>
        /// The last-channel command takes no input, so it appears as the task-based ICommand of
        /// IChannel and as ICommandWithResult over a Task of IChannel.
        /// </summary>
        protected virtual void RegisterGetLastChannelCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.Register<IGetLastChannelCommand>(GetConcreteInstanceOfGetLastChannelCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<DomainModel.IChannel>>(GetConcreteInstanceOfGetLastChannelCommand);
            iocService.Register<ICommandWithResult<Task<DomainModel.IChannel>>>(GetConcreteInstanceOfGetLastChannelCommand);

            // Register command with name
            iocService.Register<IGetLastChannelCommand>(GetConcreteInstanceOfGetLastChannelCommand, GetLastChannelCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<DomainModel.IChannel>>(GetConcreteInstanceOfGetLastChannelCommand, GetLastChannelCommand);
            // As with the EPG window, the non-generic IExecutionCapable entry exists only under
            // the name.
            iocService.Register<CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetLastChannelCommand, GetLastChannelCommand);
            iocService.Register<ICommandWithResult<Task<DomainModel.IChannel>>>(GetConcreteInstanceOfGetLastChannelCommand, GetLastChannelCommand);
        }

        /// <summary>
        /// Same single dependency as the single-channel factory; each call returns a new instance.
        /// </summary>
        private GetLastChannelCommand GetConcreteInstanceOfGetLastChannelCommand()
        {
            return new GetLastChannelCommand(
                IocService.ResolveToInstance<DomainModelServices.IChannelService>());
        }

        /// <summary>
        /// The filtered-channels command takes GetChannelOptions and produces a collection of
        /// channels, registered under the same four shapes as the single-channel command.
        /// </summary>
        protected virtual void RegisterGetFilteredChannelsCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.Register<IGetFilteredChannelsCommand>(GetConcreteInstanceOfGetFilteredChannelsCommand);
            iocService.Register<ICommand<GetChannelOptions, Task<ICollection<DomainModel.IChannel>>>>(GetConcreteInstanceOfGetFilteredChannelsCommand);
            iocService.Register<CommandPattern.TaskBased.IContextualCommand<GetChannelOptions, ICollection<DomainModel.IChannel>>>(GetConcreteInstanceOfGetFilteredChannelsCommand);
            iocService.Register<CommandPattern.IExecutionCapable<GetChannelOptions>>(GetConcreteInstanceOfGetFilteredChannelsCommand);

            // Register command with name
            iocService.Register<IGetFilteredChannelsCommand>(GetConcreteInstanceOfGetFilteredChannelsCommand, GetFilteredChannelsCommand);
            iocService.Register<ICommand<GetChannelOptions, Task<ICollection<DomainModel.IChannel>>>>(GetConcreteInstanceOfGetFilteredChannelsCommand, GetFilteredChannelsCommand);
            iocService.Register<CommandPattern.TaskBased.IContextualCommand<GetChannelOptions, ICollection<DomainModel.IChannel>>>(GetConcreteInstanceOfGetFilteredChannelsCommand, GetFilteredChannelsCommand);
            iocService.Register<CommandPattern.IExecutionCapable<GetChannelOptions>>(GetConcreteInstanceOfGetFilteredChannelsCommand, GetFilteredChannelsCommand);
        }

        /// <summary>
        /// Construction needs only the channel service; the GetChannelOptions enter through the
        /// parameter types registered above.
        /// </summary>
        private GetFilteredChannelsCommand GetConcreteInstanceOfGetFilteredChannelsCommand()
        {
            return new GetFilteredChannelsCommand(
                IocService.ResolveToInstance<DomainModelServices.IChannelService>());
        }

        /// <summary>
        /// Result-only like the EPG window, returning RetrieveChannelsForUser.ResponseModel, and
        /// keyed in the named set by RetrieveChannelsForUserCommand.
        /// </summary>
        protected virtual void RegisterGetChannelsCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.Register<IGetChannelsCommand>(GetConcreteInstanceOfGetChannelsCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<UseCases.RetrieveChannelsForUser.ResponseModel>>(GetConcreteInstanceOfGetChannelsCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.RetrieveChannelsForUser.ResponseModel>>>(GetConcreteInstanceOfGetChannelsCommand);

            // Register command with name
            iocService.Register<IGetChannelsCommand>(GetConcreteInstanceOfGetChannelsCommand, RetrieveChannelsForUserCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<UseCases.RetrieveChannelsForUser.ResponseModel>>(GetConcreteInstanceOfGetChannelsCommand, RetrieveChannelsForUserCommand);
            // The non-generic IExecutionCapable is again registered only under the name.
            iocService.Register<CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetChannelsCommand, RetrieveChannelsForUserCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.RetrieveChannelsForUser.ResponseModel>>>(GetConcreteInstanceOfGetChannelsCommand, RetrieveChannelsForUserCommand);
        }

        /// <summary>
        /// Unlike the single and filtered channel factories, this one also resolves the
        /// current-user provider alongside the channel service.
        /// </summary>
        private GetChannelsCommand GetConcreteInstanceOfGetChannelsCommand()
        {
            return new GetChannelsCommand(
                IocService.ResolveToInstance<Core.Providers.TaskBased.IValueProvider<DomainModel.IUser>>(),
                IocService.ResolveToInstance<DomainModelServices.IChannelService>());
        }

        /// <summary>
        /// Follows the same result-only pattern as the channels command, but for
        /// RetrieveFootballChannelsForUser.ResponseModel, keyed in the named set by
        /// RetrieveFootballChannelsForUserCommand.
        /// </summary>
        protected virtual void RegisterGetFootballChannelsCommand(IIoCService iocService)
        {
            // Register command without name 
            iocService.Register<IGetFootballChannelsCommand>(GetConcreteInstanceOfGetFootballChannelsCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<UseCases.RetrieveFootballChannelsForUser.ResponseModel>>(GetConcreteInstanceOfGetFootballChannelsCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.RetrieveFootballChannelsForUser.ResponseModel>>>(GetConcreteInstanceOfGetFootballChannelsCommand);

            // Register command with name
            iocService.Register<IGetFootballChannelsCommand>(GetConcreteInstanceOfGetFootballChannelsCommand, RetrieveFootballChannelsForUserCommand);
            iocService.Register<CommandPattern.TaskBased.ICommand<UseCases.RetrieveFootballChannelsForUser.ResponseModel>>(GetConcreteInstanceOfGetFootballChannelsCommand, RetrieveFootballChannelsForUserCommand);
            // Non-generic IExecutionCapable appears only in the named set here as well.
            iocService.Register<CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetFootballChannelsCommand, RetrieveFootballChannelsForUserCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.RetrieveFootballChannelsForUser.ResponseModel>>>(GetConcreteInstanceOfGetFootballChannelsCommand, RetrieveFootballChannelsForUserCommand);
        }

    }
}
