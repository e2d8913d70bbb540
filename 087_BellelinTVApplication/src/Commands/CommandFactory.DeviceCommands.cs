/*
 * Wires application commands into an IoC container: device commands, continue-watching removal,
 * line-number selection, football channels and channel playback. The constructor stores the
 * container and sets up lazily built command fields, and Register then runs a fixed sequence of
 * per-area registration methods. Most device commands are registered twice under several interface
 * types: once plainly, and once with an extra identifier argument that callers can pass to
 * ResolveToInstance to pick that registration. Every factory method resolves its dependencies when
 * it is invoked, not when it is registered. Those dependencies therefore only need to be
 * registered by the time a command is first resolved.
 */
using Bellelin.API;
using Bellelin.Core.CommandPattern;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Commands;
using Bellelin.Core.InversionOfControl;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Storage.TaskBased;
using Bellelin.TV.Application.Commands.ContinueWatching;
using Bellelin.TV.Application.Commands.LineNumber;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.Converters;
using Bellelin.TV.Services.AccountService;
using static Bellelin.TV.TVBootIntegration.Model.BootConfigurationSettings;
using Bellelin.TV.UserProfile.OTT;
using System;
using System.Threading;
using System.Threading.Tasks;
using Error = Bellelin.TV.DomainModel.Error;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// You can replace interface/classes with alternative implementations.
    /// Just specify the desired interface type (i.e. ICommand) and the
    /// ConcreteType as an return statement with generic type of the concrete type.
    /// </summary>
    public partial class CommandFactory
    {
        /// <summary>
        /// Builds a new GetFootballChannelsCommand on every call, resolving the current-user
        /// provider and channel service from IocService at that moment.
        /// </summary>
        private GetFootballChannelsCommand GetConcreteInstanceOfGetFootballChannelsCommand()
        {
            IIoCService iocService = IocService;

            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IChannelService channelService = iocService.ResolveToInstance<IChannelService>();

            return new GetFootballChannelsCommand(userProvider, channelService);
        }

        /// <summary>
        /// May be overridden if want tp change toe list of registered continue watching commands
        /// </summary>
        protected virtual void RegisterContinueWatchingCommands(IIoCService iocService)
        {
            // Only the remove command is registered in this group, so overriding this method
            // without calling the base drops that registration.
            RegisterRemoveContinueWatchingCommand(iocService);
        }

        /// <summary>
        /// May be overridden if want ti change to registration of the remove continue watching command
        /// </summary>
        protected virtual void RegisterRemoveContinueWatchingCommand(IIoCService iocService)
        {
            // The lambda captures the iocService argument rather than the IocService property, so
            // the command resolves its storage from the container passed to Register. The service
            // type is inferred from the factory's return type and no identifier is given, so
            // callers must resolve this command without one.
            iocService.Register(() => GetConcreteInstanceOfRegisterRemoveContinueWatchingCommand(iocService));
        }

        /// <summary>
        /// Creates the remove command around the last-viewed-position storage, resolved from the
        /// given container each time the factory runs.
        /// </summary>
        private Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<RemoveContinueWatchingCommandOptions, IResult<DomainModel.IStreamPosition>> GetConcreteInstanceOfRegisterRemoveContinueWatchingCommand(IIoCService iocService)
        {
            return new RemoveContinueWatchingCommand(iocService.ResolveToInstance<ILastViewedPositionStorage>());
        }

        /// <summary>
        /// Read-only and virtual: a subclass can override it to return another container, and every
        /// parameterless factory in this class resolves from whatever it returns.
        /// </summary>
        protected virtual IIoCService IocService { get; }

        /// <summary>
        /// Rejects a null container before any field is set, so a factory instance never exists
        /// without a container.
        /// </summary>
        public CommandFactory(IIoCService iocService)
        {
            if (iocService == null) throw new ArgumentNullException(nameof(iocService));

            IocService = iocService;

            // These Lazy fields run their factory only on the first access to Value.
            // ExecutionAndPublication lets one thread at a time run the factory and gives every
            // caller the same instance. An exception thrown by the factory is cached and rethrown
            // on every later access.
            _GetPrefilledAccountsCommand = new Lazy<GetPrefilledAccountsCommand>(GetConcreteInstanceOfGetPrefilledAccountsCommand, LazyThreadSafetyMode.ExecutionAndPublication);
            _SelectAccountCommand = new Lazy<SelectAccountCommand>(GetConcreteInstanceOfSelectAccountCommand, LazyThreadSafetyMode.ExecutionAndPublication);
            _GetCachedCurrentAiringCommand = new Lazy<GetCachedCurrentAiringCommand>(GetConcreteInstanceOfGetCurrentAiringCommand, LazyThreadSafetyMode.ExecutionAndPublication);
            _SendAppRatingCommand = new Lazy<SendAppRatingCommand>(GetConcreteInstanceOfSendAppRatingCommand, LazyThreadSafetyMode.ExecutionAndPublication);
        }

        /// <summary>
        /// Runs each area's registration once in this order. Because factories resolve their
        /// dependencies only when they are invoked, this order does not decide whether a command's
        /// dependencies are found; they only have to be registered before the first resolve.
        /// </summary>
        public virtual void Register(IIoCService iocService)
        {
            RegisterUserCommands(iocService);
            RegisterAccountCommands(iocService);
            RegisterDeviceCommands(iocService);
            RegisterAiringCommands(iocService);
            RegisterRecordingCommands(iocService);
            RegisterChannelCommands(iocService);
            RegisterPlayerCommands(iocService);
            RegisterSettingsCommands(iocService);
            RegisterSeriesDetailCommands(iocService);
            RegisterSubscriptionCommands(iocService);
            RegisterAppRatingCommands(iocService);
            RegisterSwimLaneCommands(iocService);
            RegisterContinueWatchingCommands(iocService);
            RegisterLineNumberCommands(iocService);
        }

        #region Device Commands
        /// <summary>
        /// Groups the six device registrations; each one is virtual, so a subclass can replace a
        /// single device command without repeating the rest.
        /// </summary>
        protected virtual void RegisterDeviceCommands(IIoCService iocService)
        {
            RegisterGetCurrentDeviceCommands(iocService);
            RegisterGetDevicesCommand(iocService);
            RegisterRemoveDeviceCommand(iocService);
            RegisterUpdateDeviceCommand(iocService);
            RegisterGetMaximumNumberAllowedStreamingDevicesCommand(iocService);
            RegisterUseCaseRegisterCurrentDeviceForUserCommand(iocService);
        }

        protected virtual void RegisterGetMaximumNumberAllowedStreamingDevicesCommand(IIoCService iocService)
        {
            // The method group becomes the factory delegate, so every time the container invokes
            // it a new command is built.
            iocService.Register<IGetMaximumNumberAllowedStreamingDevicesCommand>(GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetMaximumNumberOfAllowedDevicesForUser.ResponseModel>>(GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices);
            iocService.Register<Bellelin.Core.Commands.ICommandWithResult<Task<UseCases.GetMaximumNumberOfAllowedDevicesForUser.ResponseModel>>>(GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices);

            // This second set repeats the registrations with an identifier. IExecutionCapable
            // appears only here, so resolving that interface for this command needs the
            // identifier.
            iocService.Register<IGetMaximumNumberAllowedStreamingDevicesCommand>(GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices, GetMaximumNumberOfAllowedDevicesForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetMaximumNumberOfAllowedDevicesForUser.ResponseModel>>(GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices, GetMaximumNumberOfAllowedDevicesForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices, GetMaximumNumberOfAllowedDevicesForUserCommand);
            iocService.Register<Bellelin.Core.Commands.ICommandWithResult<Task<UseCases.GetMaximumNumberOfAllowedDevicesForUser.ResponseModel>>>(GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices, GetMaximumNumberOfAllowedDevicesForUserCommand);
        }

        /// <summary>
        /// Resolves the current-user provider and device service from IocService and passes them to
        /// the constructor in that order.
        /// </summary>
        private GetMaximumNumberAllowedStreamingDevicesCommand GetConcreteInstanceOfGetMaximumNumberAllowedStreamingDevices()
        {
            IIoCService iocService = IocService;

            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IDeviceService deviceService = iocService.ResolveToInstance<IDeviceService>();

            return new GetMaximumNumberAllowedStreamingDevicesCommand(userProvider, deviceService);
        }

        protected virtual void RegisterUpdateDeviceCommand(IIoCService iocService)
        {
            // Registers the update command under four interface types. The IDevice argument is the
            // device to update, and ResponseModel is the awaited result.
            iocService.Register<IUpdateDeviceCommand>(GetConcreteInstanceOfIUpdateDeviceCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IDevice, UseCases.UpdateDeviceForUser.ResponseModel>>(GetConcreteInstanceOfIUpdateDeviceCommand);
            // Within this file, IExecutionCapable<IDevice> is registered without an identifier
            // only here. The remove command registers the same interface type only under its own
            // identifier, so the two do not overlap.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IDevice>>(GetConcreteInstanceOfIUpdateDeviceCommand);
            iocService.Register<ICommand<IDevice, Task<UseCases.UpdateDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfIUpdateDeviceCommand);

            // The same four types again, this time under the update command's identifier.
            iocService.Register<IUpdateDeviceCommand>(GetConcreteInstanceOfIUpdateDeviceCommand, UpdateDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IDevice, UseCases.UpdateDeviceForUser.ResponseModel>>(GetConcreteInstanceOfIUpdateDeviceCommand, UpdateDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IDevice>>(GetConcreteInstanceOfIUpdateDeviceCommand, UpdateDeviceForUserCommand);
            iocService.Register<ICommand<IDevice, Task<UseCases.UpdateDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfIUpdateDeviceCommand, UpdateDeviceForUserCommand);
        }

        /// <summary>
        /// Builds a new UpdateDeviceCommand from the user provider and device service as they stand
        /// when the factory runs.
        /// </summary>
        private UpdateDeviceCommand GetConcreteInstanceOfIUpdateDeviceCommand()
        {
            IIoCService iocService = IocService;

            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IDeviceService deviceService = iocService.ResolveToInstance<IDeviceService>();
            return new UpdateDeviceCommand(userProvider, deviceService);
        }

        /// <summary>
        /// The remove command is registered plainly under three types and under its identifier
        /// under four. The extra one is IExecutionCapable&lt;IDevice&gt;, which callers can reach
        /// for this command only through the identifier.
        /// </summary>
        protected virtual void RegisterRemoveDeviceCommand(IIoCService iocService)
        {
            iocService.Register<IRemoveDeviceCommand>(GetConcreteInstanceOfRemoveDeviceCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IDevice, UseCases.RemoveDeviceForUser.ResponseModel>>(GetConcreteInstanceOfRemoveDeviceCommand);
            iocService.Register<ICommand<IDevice, Task<UseCases.RemoveDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfRemoveDeviceCommand);

            iocService.Register<IRemoveDeviceCommand>(GetConcreteInstanceOfRemoveDeviceCommand, RemoveDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IDevice, UseCases.RemoveDeviceForUser.ResponseModel>>(GetConcreteInstanceOfRemoveDeviceCommand, RemoveDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IDevice>>(GetConcreteInstanceOfRemoveDeviceCommand, RemoveDeviceForUserCommand);
            iocService.Register<ICommand<IDevice, Task<UseCases.RemoveDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfRemoveDeviceCommand, RemoveDeviceForUserCommand);
        }

        /// <summary>
        /// Resolves the same two dependencies as the other device factories and builds a new
        /// RemoveDeviceCommand on every call.
        /// </summary>
        private RemoveDeviceCommand GetConcreteInstanceOfRemoveDeviceCommand()
        {
            IIoCService iocService = IocService;

            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IDeviceService deviceService = iocService.ResolveToInstance<IDeviceService>();

            return new RemoveDeviceCommand(userProvider, deviceService);
        }

        /// <summary>
        /// Takes no input; the result task yields the user's device list model. IExecutionCapable
        /// is registered only together with the identifier.
        /// </summary>
        protected virtual void RegisterGetDevicesCommand(IIoCService iocService)
        {
            iocService.Register<IGetDevicesCommand>(GetConcreteInstanceOfGetDevicesCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetDevicesForUser.ResponseModel>>(GetConcreteInstanceOfGetDevicesCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.GetDevicesForUser.ResponseModel>>>(GetConcreteInstanceOfGetDevicesCommand);

            iocService.Register<IGetDevicesCommand>(GetConcreteInstanceOfGetDevicesCommand, GetDevicesForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetDevicesForUser.ResponseModel>>(GetConcreteInstanceOfGetDevicesCommand, GetDevicesForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetDevicesCommand, GetDevicesForUserCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.GetDevicesForUser.ResponseModel>>>(GetConcreteInstanceOfGetDevicesCommand, GetDevicesForUserCommand);
        }

        /// <summary>
        /// Builds a new GetDevicesCommand; the user provider is resolved first, but nothing here
        /// depends on that order.
        /// </summary>
        private GetDevicesCommand GetConcreteInstanceOfGetDevicesCommand()
        {
            IIoCService iocService = IocService;

            IValueProvider<IUser> userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            IDeviceService deviceService = iocService.ResolveToInstance<IDeviceService>();
            return new GetDevicesCommand(userProvider, deviceService);
        }

        /// <summary>
        /// The current-device command follows the same pattern: three plain registrations, then
        /// four under its identifier, including the non-generic IExecutionCapable.
        /// </summary>
        protected virtual void RegisterGetCurrentDeviceCommands(IIoCService iocService)
        {
            iocService.Register<IGetCurrentDeviceCommand>(GetConcreteInstanceOfGetCurrentDeviceCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetCurrentDeviceForUser.ResponseModel>>(GetConcreteInstanceOfGetCurrentDeviceCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.GetCurrentDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfGetCurrentDeviceCommand);

            iocService.Register<IGetCurrentDeviceCommand>(GetConcreteInstanceOfGetCurrentDeviceCommand, GetCurrentDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.ICommand<UseCases.GetCurrentDeviceForUser.ResponseModel>>(GetConcreteInstanceOfGetCurrentDeviceCommand, GetCurrentDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetCurrentDeviceCommand, GetCurrentDeviceForUserCommand);
            iocService.Register<ICommandWithResult<Task<UseCases.GetCurrentDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfGetCurrentDeviceCommand, GetCurrentDeviceForUserCommand);
        }

        /// <summary>
        /// Resolves its dependencies through a local copy of IocService, so an overriding property
        /// is read only once per call.
        /// </summary>
        private GetCurrentDeviceCommand GetConcreteInstanceOfGetCurrentDeviceCommand()
        {
            IIoCService ioCService = IocService;
            IValueProvider<IUser> userProvider = ioCService.ResolveToInstance<IValueProvider<IUser>>();
            IDeviceService deviceService = ioCService.ResolveToInstance<IDeviceService>();
            return new GetCurrentDeviceCommand(userProvider, deviceService);
        }

        /// <summary>
        /// The register command takes a string as its input, as the ICommand&lt;string, ...&gt; and
        /// IExecutionCapable&lt;string&gt; registrations show.
        /// </summary>
        protected virtual void RegisterUseCaseRegisterCurrentDeviceForUserCommand(IIoCService iocService)
        {
            iocService.Register<IRegisterDeviceCommand>(GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand);
            iocService.Register<ICommand<string, Task<UseCases.RegisterCurrentDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<string, UseCases.RegisterCurrentDeviceForUser.ResponseModel>>(GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand);

            iocService.Register<IRegisterDeviceCommand>(GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand, RegisterCurrentDeviceForUserCommand);
            iocService.Register<ICommand<string, Task<UseCases.RegisterCurrentDeviceForUser.ResponseModel>>>(GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand, RegisterCurrentDeviceForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<string, UseCases.RegisterCurrentDeviceForUser.ResponseModel>>(GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand, RegisterCurrentDeviceForUserCommand);
            // IExecutionCapable<string> is registered only with the identifier, so a plain resolve
            // of that type finds nothing from this method.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<string>>(GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand, RegisterCurrentDeviceForUserCommand);
        }

        /// <summary>
        /// Unlike the other device factories, RegisterDeviceCommand takes the device service first
        /// and the user provider second.
        /// </summary>
        private RegisterDeviceCommand GetConcreteInstanceOfRegisterCurrentDeviceForUserCommand()
        {
            IIoCService ioCService = IocService;

            IValueProvider<IUser> userProvider = ioCService.ResolveToInstance<IValueProvider<IUser>>();
            IDeviceService deviceService = ioCService.ResolveToInstance<IDeviceService>();

            return new RegisterDeviceCommand(deviceService, userProvider);
        }

        #endregion

        #region Line number commands

        /// <summary>
        /// Only line-number selection is registered in this group.
        /// </summary>
        protected virtual void RegisterLineNumberCommands(IIoCService iocService)
        {
            RegisterSelectLineNumberCommand(iocService);
        }

        /// <summary>
        /// Private and not virtual, so a subclass can change this registration only by overriding
        /// RegisterLineNumberCommands or the factory below it.
        /// </summary>
        private void RegisterSelectLineNumberCommand(IIoCService iocService)
        {
            // The registration has no identifier and captures the iocService argument, so the
            // factory runs against that container when the command is resolved.
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<Bellelin.TV.Application.LineNumber, Bellelin.API.Error>>(() => CreateInstanceOfSelectLineNumberCommand(iocService));
        }

        /// <summary>
        /// Virtual, so a subclass can build a different line-number command while keeping the same
        /// registration.
        /// </summary>
        protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<Bellelin.TV.Application.LineNumber, Bellelin.API.Error> CreateInstanceOfSelectLineNumberCommand(IIoCService ioCService)
        {
            // Resolves the switch-account command by its identifier, so a registration under that
            // identifier must exist by the time this factory runs, or resolution fails here.
            var switchAccountForUserCommand = ioCService
                .ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAccount, UseCases.SwitchAccountForUser.ResponseModel>>(SwitchAccountForUserCommand);
            var lineNumberStorage = ioCService
                .ResolveToInstance<IValueStorage<Bellelin.TV.Application.LineNumber>>();
            var accountService = ioCService
                .ResolveToInstance<Bellelin.TV.Services.AccountService.IAccountService>();
            var userProfileService = ioCService
                .ResolveToInstance<IUserProfileService>();
            var userProfileProvider = ioCService
                .ResolveToInstance<IValueProvider<UserProfileInformationSettings>>();
            // The account converter comes from ConverterFactory rather than from the container, so
            // swapping container registrations does not change it.
            var accountConverter = ConverterFactory.AccountConverter;

            return new SelectLineNumberCommand(switchAccountForUserCommand, lineNumberStorage, accountService, userProfileService, userProfileProvider, accountConverter);
        }

        #endregion

        #region Player commands
        /// <summary>
        /// Unlike the other group methods this one is public, so outside code can register the
        /// player commands on its own. It registers channel, airing, recording and on-demand
        /// playback first, then pause, resume and stop, and finally the two seek directions.
        /// </summary>
        public virtual void RegisterPlayerCommands(IIoCService iocService)
        {
            RegisterPlayChannelCommand(iocService);
            RegisterPlayAiringCommand(iocService);
            RegisterPlayRecordingCommand(iocService);
            RegisterPlayVODCommand(iocService);
            RegisterPlayVODVariantCommand(iocService);
            RegisterPlayVODTrailerCommand(iocService);
            RegisterPausePlayingCommand(iocService);
            RegisterResumePlayingCommand(iocService);
            RegisterStopPlayingCommand(iocService);
            RegisterSeekBackwardPlayingPositionCommand(iocService);
            RegisterSeekForwardPlayingPositionCommand(iocService);
        }

        protected virtual void RegisterPlayChannelCommand(IIoCService iocService)
        {
            // Registers the channel playback command under three types. PlayChannelCommandOptions
            // is the input, and the awaited result is the player's IResult.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayChannelCommandOptions>>(GetConcreteInstanceOfPlayChannelCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayChannelCommandOptions, Bellelin.Player.API.IResult>>(GetConcreteInstanceOfPlayChannelCommand);
            iocService.Register<ICommand<PlayChannelCommandOptions, Task<Bellelin.Player.API.IResult>>>(GetConcreteInstanceOfPlayChannelCommand);

            // Registers the same three types again with the PlayChannelCommand identifier. Unlike
            // several device commands, IExecutionCapable is available here both with and without
            // the identifier.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayChannelCommandOptions>>(GetConcreteInstanceOfPlayChannelCommand, PlayChannelCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayChannelCommandOptions, Bellelin.Player.API.IResult>>(GetConcreteInstanceOfPlayChannelCommand, PlayChannelCommand);
            iocService.Register<ICommand<PlayChannelCommandOptions, Task<Bellelin.Player.API.IResult>>>(GetConcreteInstanceOfPlayChannelCommand, PlayChannelCommand);
        }
        #endregion
    }
}
