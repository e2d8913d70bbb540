/*
 * Wires account and airing commands into an inversion-of-control container and holds the string
 * keys used to look commands up by name. Each Register method hands the container a factory for
 * the command under several interface types, once without a name and once keyed by a string
 * constant, so callers can ask for the same command by whichever interface they hold. Plain
 * Register calls receive a GetConcreteInstanceOf method group, while RegisterSingleton calls
 * receive lambdas that read a Lazy field's Value, so every singleton interface of one command
 * yields that Lazy's single instance. Factories resolve their own dependencies from the IocService
 * property when they run, so every dependency must be registered before the first resolution.
 */
namespace Bellelin.TV.Application.Commands
{
    using Bellelin.Core.Commands;
    using Bellelin.Core.CommandPattern;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.InversionOfControl;
    using commandsAiring = TV.Commands.Airing;
    using patternCommands = Bellelin.Core.CommandPattern;
    using taskBasedCommands = Bellelin.Core.CommandPattern.TaskBased;
    using retrieveAccounts = Bellelin.TV.Application.UseCases.RetrieveAccounts;
    using switchAccount = Bellelin.TV.Application.UseCases.SwitchAccountForUser;
    using TV.Application.Providers;
    using TV.Application.ResponseModels;
    using static TV.Application.UseCases.RetrieveAccounts;
    using static TV.Application.UseCases.SwitchAccountForUser;
    using TV.DomainModel;
    using TV.DomainModelServices;
    using TV.DomainModelServices.TaskBased;
    using TV.Instrumentation.Reporting;
    using TV.Model;
    using Bellelin.Core.Providers.TaskBased;
    using System;
    using Bellelin.TV.Commands.Airing;

    public partial class CommandFactory
    {
        #region GetPrefilledAccountsCommand        

        /// <summary>
        /// Name keys passed as the second argument to Register; the container matches on the string
        /// value, which can differ from the identifier, e.g. SwitchAccountForUserCommand maps to
        /// "SwitchAccountForUser". Several of these identifiers are also command type names: C#
        /// reads them as the type where a type is expected (Lazy&lt;...&gt;, new, return types) and
        /// as this constant where a value is expected.
        /// </summary>
        public const string SwitchAccountForUserCommand = "SwitchAccountForUser";
        public const string SelectAccountCommand = "SelectAccountCommand";
        public const string GetAccountsCommand = "GetAccountsCommand";
        public const string GetPrefilledAccountsCommand = "GetPrefilledAccountsCommand";
        public const string RetrieveAccountsCommand = "RetrieveAccounts";

        /// <summary>
        /// Shared holder behind every GetPrefilledAccountsCommand registration; the registration
        /// lambdas read Value only when the container invokes them, so this field must be assigned
        /// before the first resolution, and if it is still null at that point, .Value throws
        /// NullReferenceException.
        /// </summary>
        private Lazy<GetPrefilledAccountsCommand> _GetPrefilledAccountsCommand;

        /// <summary>
        /// Registers the five account commands; the factories are passed, not called, so the order
        /// here does not decide construction order, but GetAccounts and SelectAccount depend on
        /// registrations made by the other calls.
        /// </summary>
        protected virtual void RegisterAccountCommands(IIoCService iocService)
        {
            RegisterRetrieveAccountsCommand(iocService);
            RegisterGetPrefilledAccountsCommand(iocService);
            RegisterGetAccountsCommand(iocService);
            RegisterSwitchAccountForUserCommand(iocService);
            RegisterSelectAccountCommand(iocService);
        }

        protected virtual void RegisterRetrieveAccountsCommand(IIoCService iocService)
        {
            // Unnamed registrations let a caller resolve the command by interface alone; if
            // another registration elsewhere claims the same unnamed type, which one wins depends
            // on the container.
            iocService.Register<IRetrieveAccountsCommand>(GetConcreteInstanceOfRetrieveAccountsCommand);
            iocService.Register<ICommandWithResult<System.Threading.Tasks.Task<retrieveAccounts.ResponseModel>>>(GetConcreteInstanceOfRetrieveAccountsCommand);
            iocService.Register<taskBasedCommands.ICommand<retrieveAccounts.ResponseModel>>(GetConcreteInstanceOfRetrieveAccountsCommand);

            iocService.Register<IRetrieveAccountsCommand>(GetConcreteInstanceOfRetrieveAccountsCommand, RetrieveAccountsCommand);
            iocService.Register<ICommandWithResult<System.Threading.Tasks.Task<retrieveAccounts.ResponseModel>>>(GetConcreteInstanceOfRetrieveAccountsCommand, RetrieveAccountsCommand);
            iocService.Register<taskBasedCommands.ICommand<retrieveAccounts.ResponseModel>>(GetConcreteInstanceOfRetrieveAccountsCommand, RetrieveAccountsCommand);
            // IExecutionCapable is registered only under the name, because RetrieveAccounts,
            // GetPrefilledAccounts and GetAccounts all register this same type and the name key is
            // the only thing that separates them.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfRetrieveAccountsCommand, RetrieveAccountsCommand);
        }

        /// <summary>
        /// Builds a new RetrieveAccountsCommand each time it is invoked, resolving its account
        /// service, user provider and read-only account provider at that moment rather than at
        /// registration.
        /// </summary>
        private RetrieveAccountsCommand GetConcreteInstanceOfRetrieveAccountsCommand()
        {
            // Uses the IocService property, not the container passed to the Register methods, so
            // resolution goes to whatever container that property returns when the factory runs.
            var iocService = this.IocService;
            var accountService = iocService.ResolveToInstance<IAccountService>();
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            var accountProvider = iocService.ResolveToInstance<IReadOnlyAccountProvider>();

            return new RetrieveAccountsCommand(accountService, userProvider, accountProvider);
        }

        protected virtual void RegisterGetPrefilledAccountsCommand(IIoCService iocService)
        {
            // Five singleton registrations all return _GetPrefilledAccountsCommand.Value, so every
            // interface and name resolves to one shared instance rather than one per interface.
            iocService.RegisterSingleton<ICommandWithResult<GetPrefilledAccountsResponseModel>>(() => this._GetPrefilledAccountsCommand.Value);
            iocService.RegisterSingleton<patternCommands.ICommand<GetPrefilledAccountsResponseModel>>(() => this._GetPrefilledAccountsCommand.Value);

            iocService.RegisterSingleton<ICommandWithResult<GetPrefilledAccountsResponseModel>>(() => this._GetPrefilledAccountsCommand.Value, GetPrefilledAccountsCommand);
            iocService.RegisterSingleton<patternCommands.ICommand<GetPrefilledAccountsResponseModel>>(() => this._GetPrefilledAccountsCommand.Value, GetPrefilledAccountsCommand);
            // This named IExecutionCapable is what GetConcreteInstanceOfGetAccountsCommand looks
            // up, so changing the name here or there breaks that lookup.
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.IExecutionCapable>(() => this._GetPrefilledAccountsCommand.Value, GetPrefilledAccountsCommand);
        }

        private GetPrefilledAccountsCommand GetConcreteInstanceOfGetPrefilledAccountsCommand()
        {
            // Takes no dependencies, unlike the other factories here, so it needs nothing
            // registered in advance.
            return new GetPrefilledAccountsCommand();
        }

        #endregion

        #region GetAccountsCommand
        /// <summary>
        /// Mirrors the RetrieveAccounts registration shape: three unnamed interface mappings, then
        /// the same three plus IExecutionCapable under the GetAccountsCommand key.
        /// </summary>
        protected virtual void RegisterGetAccountsCommand(IIoCService iocService)
        {
            iocService.Register<IGetAccountsCommand>(GetConcreteInstanceOfGetAccountsCommand);
            iocService.Register<ICommandWithResult<System.Threading.Tasks.Task<GetAccountsResponseModel>>>(GetConcreteInstanceOfGetAccountsCommand);
            iocService.Register<taskBasedCommands.ICommand<GetAccountsResponseModel>>(GetConcreteInstanceOfGetAccountsCommand);

            iocService.Register<IGetAccountsCommand>(GetConcreteInstanceOfGetAccountsCommand, GetAccountsCommand);
            iocService.Register<ICommandWithResult<System.Threading.Tasks.Task<GetAccountsResponseModel>>>(GetConcreteInstanceOfGetAccountsCommand, GetAccountsCommand);
            iocService.Register<taskBasedCommands.ICommand<GetAccountsResponseModel>>(GetConcreteInstanceOfGetAccountsCommand, GetAccountsCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable>(GetConcreteInstanceOfGetAccountsCommand, GetAccountsCommand);
        }

        /// <summary>
        /// Composes GetAccountsCommand from the prefilled-accounts command, the task-based
        /// retrieve-accounts command and the prefilled command's execution capability, so it only
        /// works after RegisterGetPrefilledAccountsCommand and RegisterRetrieveAccountsCommand have
        /// run.
        /// </summary>
        private GetAccountsCommand GetConcreteInstanceOfGetAccountsCommand()
        {
            var iocService = this.IocService;
            // Resolved through the unnamed singleton mapping, so this is
            // _GetPrefilledAccountsCommand.Value.
            var prefilledAccountsCommand = iocService.ResolveToInstance<patternCommands.ICommand<GetPrefilledAccountsResponseModel>>();
            var retrieveAccountsCommand = iocService.ResolveToInstance<taskBasedCommands.ICommand<retrieveAccounts.ResponseModel>>();
            // Looked up by the GetPrefilledAccountsCommand key because IExecutionCapable has no
            // unnamed registration in this section; it also returns
            // _GetPrefilledAccountsCommand.Value, so this argument and prefilledAccountsCommand
            // are the same object.
            var getPrefilledAccountsExecutionCapability = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable>(GetPrefilledAccountsCommand);

            return new GetAccountsCommand(prefilledAccountsCommand, retrieveAccountsCommand, getPrefilledAccountsExecutionCapability);
        }
        #endregion

        #region SwitchAccountForUserCommand
        /// <summary>
        /// The unnamed mapping for IContextualCommand&lt;IAccount, ...&gt; and the named
        /// IExecutionCapable&lt;IAccount&gt; are both consumed by
        /// GetConcreteInstanceOfSelectAccountCommand.
        /// </summary>
        protected virtual void RegisterSwitchAccountForUserCommand(IIoCService iocService)
        {
            iocService.Register<ISwitchAccountForUserCommand>(GetConcreteInstanceOfSwitchAccountForUserCommand);
            iocService.Register<ICommand<IAccount, System.Threading.Tasks.Task<switchAccount.ResponseModel>>>(GetConcreteInstanceOfSwitchAccountForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAccount, switchAccount.ResponseModel>>(GetConcreteInstanceOfSwitchAccountForUserCommand);

            iocService.Register<ISwitchAccountForUserCommand>(GetConcreteInstanceOfSwitchAccountForUserCommand, SwitchAccountForUserCommand);
            iocService.Register<ICommand<IAccount, System.Threading.Tasks.Task<switchAccount.ResponseModel>>>(GetConcreteInstanceOfSwitchAccountForUserCommand, SwitchAccountForUserCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAccount, switchAccount.ResponseModel>>(GetConcreteInstanceOfSwitchAccountForUserCommand, SwitchAccountForUserCommand);
            // IExecutionCapable<IAccount> is registered only under the SwitchAccountForUserCommand
            // key, so resolving it needs that name.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IAccount>>(GetConcreteInstanceOfSwitchAccountForUserCommand, SwitchAccountForUserCommand);
        }

        /// <summary>
        /// Builds SwitchAccountForUserCommand from the current-user provider, account storage,
        /// reporting service and client identifier provider, each resolved when the factory is
        /// invoked.
        /// </summary>
        private SwitchAccountForUserCommand GetConcreteInstanceOfSwitchAccountForUserCommand()
        {
            var iocService = this.IocService;
            var userProvider = iocService.ResolveToInstance<IValueProvider<IUser>>();
            var accountStorage = iocService.ResolveToInstance<IAccountStorage>();
            var reportingService = iocService.ResolveToInstance<IReportingService>();
            var clientIdentifierProvider = iocService.ResolveToInstance<IValueProvider<ClientIdentifier>>();

            return new SwitchAccountForUserCommand(userProvider, accountStorage, reportingService, clientIdentifierProvider);
        }
        #endregion

        #region SelectAccountCommand
        /// <summary>
        /// Holder behind every SelectAccountCommand registration; like
        /// _GetPrefilledAccountsCommand, it must be assigned before the container first invokes one
        /// of the lambdas below.
        /// </summary>
        private Lazy<SelectAccountCommand> _SelectAccountCommand;

        protected virtual void RegisterSelectAccountCommand(IIoCService iocService)
        {
            // All eight mappings return the same Lazy value. The command is exposed with IAccount
            // input on ICommand but SelectAccountInputParameters on IContextualCommand and
            // IExecutionCapable, so the resolved interface decides which input type the caller
            // passes.
            iocService.RegisterSingleton<ISelectAccountCommand>(() => this._SelectAccountCommand.Value);
            iocService.RegisterSingleton<ICommand<IAccount, System.Threading.Tasks.Task<SelectAccountResponseModel>>>(() => this._SelectAccountCommand.Value);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel>>(() => this._SelectAccountCommand.Value);
            // Unlike the other commands here, the execution capability is also registered without
            // a name.
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.IExecutionCapable<SelectAccountInputParameters>>(() => this._SelectAccountCommand.Value);

            iocService.RegisterSingleton<ISelectAccountCommand>(() => this._SelectAccountCommand.Value, SelectAccountCommand);
            iocService.RegisterSingleton<ICommand<IAccount, System.Threading.Tasks.Task<SelectAccountResponseModel>>>(() => this._SelectAccountCommand.Value, SelectAccountCommand);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SelectAccountInputParameters, SelectAccountResponseModel>>(() => this._SelectAccountCommand.Value, SelectAccountCommand);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.IExecutionCapable<SelectAccountInputParameters>>(() => this._SelectAccountCommand.Value, SelectAccountCommand);
        }

        /// <summary>
        /// Wires SelectAccountCommand to the switch-account command; both dependencies come from
        /// registrations that call GetConcreteInstanceOfSwitchAccountForUserCommand, so the
        /// switch-account registrations must exist before this runs.
        /// </summary>
        private SelectAccountCommand GetConcreteInstanceOfSelectAccountCommand()
        {
            var iocService = this.IocService;
            var switchAccountCommand = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAccount, switchAccount.ResponseModel>>();
            // The generic IExecutionCapable<IAccount> is fetched by the
            // SwitchAccountForUserCommand key, since that is the only way it is registered.
            var switchAccountExecutionCapability = iocService.ResolveToInstance<Bellelin.Core.CommandPattern.IExecutionCapable<IAccount>>(SwitchAccountForUserCommand);

            return new SelectAccountCommand(switchAccountCommand, switchAccountExecutionCapability);
        }
        #endregion

        #region AiringCommands
        /// <summary>
        /// Singleton holder for the current-airing command; every IGetCurrentAiringCommand and
        /// IChannel-based registration returns its Value.
        /// </summary>
        private Lazy<GetCachedCurrentAiringCommand> _GetCachedCurrentAiringCommand;
        /// <summary>
        /// Previous and next keys use underscores while the others do not; callers must use these
        /// constants, not a name derived from the identifier.
        /// </summary>
        public const string PreviousAiringCommand = "Previous_Airing_Command";
        public const string GetCurrentAiringCommand = "GetCurrentAiringCommand";
        public const string NextAiringCommand = "Next_Airing_Command";
        public const string GetAiringsCommand = "GetAiringsCommand";
        public const string RetrieveEPGWindowForUserCommand = "RetrieveEPGWindowForUser";

        /// <summary>
        /// Registers previous, current and next airing commands plus the airings list and EPG
        /// window commands.
        /// </summary>
        protected virtual void RegisterAiringCommands(IIoCService iocService)
        {
            RegisterGetPreviousAiringCommand(iocService);
            RegisterGetCurrentAiringCommand(iocService);
            RegisterGetNextAiringCommand(iocService);
            RegisterGetAiringsCommand(iocService);
            RegisterGetEPGWindowCommand(iocService);
        }

        /// <summary>
        /// Next-airing is registered only by name: it shares ICommand&lt;IAiring,
        /// Task&lt;IAiring&gt;&gt;, IExecutionCapable&lt;IAiring&gt; and
        /// IContextualCommand&lt;IAiring, IAiring&gt; with the previous-airing command, so
        /// NextAiringCommand is what tells them apart.
        /// </summary>
        protected virtual void RegisterGetNextAiringCommand(IIoCService iocService)
        {
            iocService.Register<IGetNextAiringCommand>(GetConcreteInstanceOfGetNextAiringCommand, NextAiringCommand);
            iocService.Register<ICommand<IAiring, System.Threading.Tasks.Task<IAiring>>>(GetConcreteInstanceOfGetNextAiringCommand, NextAiringCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IAiring>>(GetConcreteInstanceOfGetNextAiringCommand, NextAiringCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, IAiring>>(GetConcreteInstanceOfGetNextAiringCommand, NextAiringCommand);
        }

        /// <summary>
        /// Names the TaskBased namespace explicitly because both DomainModelServices and
        /// DomainModelServices.TaskBased are imported.
        /// </summary>
        private GetNextAiringCommand GetConcreteInstanceOfGetNextAiringCommand()
        {
            var airingService = IocService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            return new GetNextAiringCommand(airingService);
        }

        /// <summary>
        /// The current-airing command takes an IChannel rather than an IAiring, and is registered
        /// both unnamed and under GetCurrentAiringCommand, all through the one Lazy instance.
        /// </summary>
        protected virtual void RegisterGetCurrentAiringCommand(IIoCService iocService)
        {
            iocService.RegisterSingleton<IGetCurrentAiringCommand>(() => this._GetCachedCurrentAiringCommand.Value);
            iocService.RegisterSingleton<ICommand<IChannel, System.Threading.Tasks.Task<IAiring>>>(
                () => this._GetCachedCurrentAiringCommand.Value);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.IExecutionCapable<IChannel>>(
                () => this._GetCachedCurrentAiringCommand.Value);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IChannel, IAiring>>(
                () => this._GetCachedCurrentAiringCommand.Value);

            iocService.RegisterSingleton<IGetCurrentAiringCommand>(
                () => this._GetCachedCurrentAiringCommand.Value, GetCurrentAiringCommand);
            iocService.RegisterSingleton<ICommand<IChannel, System.Threading.Tasks.Task<IAiring>>>(
                () => this._GetCachedCurrentAiringCommand.Value, GetCurrentAiringCommand);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.IExecutionCapable<IChannel>>(
                () => this._GetCachedCurrentAiringCommand.Value, GetCurrentAiringCommand);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IChannel, IAiring>>(
                () => this._GetCachedCurrentAiringCommand.Value, GetCurrentAiringCommand);
        }

        /// <summary>
        /// Builds GetCachedCurrentAiringCommand from the task-based airing service and the channel
        /// service; this is the concrete type held by _GetCachedCurrentAiringCommand.
        /// </summary>
        private GetCachedCurrentAiringCommand GetConcreteInstanceOfGetCurrentAiringCommand()
        {
            var iocService = this.IocService;
            var airingService = iocService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            var channelService = iocService.ResolveToInstance<IChannelService>();
            return new GetCachedCurrentAiringCommand(airingService, channelService);
        }

        /// <summary>
        /// Same four interfaces as next-airing, keyed by PreviousAiringCommand; resolving these
        /// types without a name does not reach this command.
        /// </summary>
        protected virtual void RegisterGetPreviousAiringCommand(IIoCService iocService)
        {
            iocService.Register<IGetPreviousAiringCommand>(GetConcreteInstanceOfGetPreviousAiringCommand, PreviousAiringCommand);
            iocService.Register<ICommand<IAiring, System.Threading.Tasks.Task<IAiring>>>(GetConcreteInstanceOfGetPreviousAiringCommand, PreviousAiringCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<IAiring>>(GetConcreteInstanceOfGetPreviousAiringCommand, PreviousAiringCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<IAiring, IAiring>>(GetConcreteInstanceOfGetPreviousAiringCommand, PreviousAiringCommand);
        }

        /// <summary>
        /// Creates a fresh GetPreviousAiringCommand over the task-based airing service each time it
        /// is invoked.
        /// </summary>
        private GetPreviousAiringCommand GetConcreteInstanceOfGetPreviousAiringCommand()
        {
            var airingService = IocService.ResolveToInstance<Bellelin.TV.DomainModelServices.TaskBased.IAiringService>();
            return new GetPreviousAiringCommand(airingService);
        }
        #endregion

        #region Command names
        /// <summary>
        /// Lazy holder for SendAppRatingCommand; the SendAppRatingForUserCommand key below maps to
        /// "SendAppRatingForUser", not the identifier text.
        /// </summary>
        private Lazy<SendAppRatingCommand> _SendAppRatingCommand;
        /// <summary>
        /// Keys for further commands; most values drop the trailing "Command" of the identifier,
        /// while others, such as GetChannelCommand, keep it, so only the constant reliably gives
        /// the registered name.
        /// </summary>
        public const string SendAppRatingForUserCommand = "SendAppRatingForUser";
        public const string GetChannelCommand = "GetChannelCommand";
        public const string GetLastChannelCommand = "GetLastChannelCommand";
        public const string GetFilteredChannelsCommand = "GetFilteredChannelsCommand";
        public const string RetrieveChannelsForUserCommand = "RetrieveChannelsForUser";
        public const string RetrieveFootballChannelsForUserCommand = "RetrieveFootballChannelsForUser";
        public const string RegisterCurrentDeviceForUserCommand = "RegisterCurrentDeviceForUser";
        public const string GetCurrentDeviceForUserCommand = "GetCurrentDeviceForUser";
        public const string GetDevicesForUserCommand = "GetDevicesForUser";
        public const string RemoveDeviceForUserCommand = "RemoveDeviceForUser";
        public const string UpdateDeviceForUserCommand = "UpdateDeviceForUser";
        public const string GetMaximumNumberOfAllowedDevicesForUserCommand = "GetMaximumNumberOfAllowedDevicesForUser";
        /// <summary>
        /// Playback keys keep the "Command" suffix in their values, unlike the recording and device
        /// keys around them.
        /// </summary>
        public const string PlayChannelCommand = "PlayChannelCommand";
        public const string PlayAiringCommand = "PlayAiringCommand";
        public const string PlayVODCommand = "PlayVODCommand";
        public const string PlayVODVariantCommand = "PlayVODVariantCommand";
        public const string PlayVODTrailerVariantCommand = "PlayVODTrailerVariantCommand";
        public const string StopPlayingCommand = "StopPlayingCommand";
        public const string PausePlayingCommand = "PausePlayingCommand";
        public const string ResumePlayingCommand = "ResumePlayingCommand";
        public const string SeekBackwardPlayingPositionCommand = "SeekBackwardPlayingPositionCommand";
        public const string SeekForwardPlayingPositionCommand = "SeekForwardPlayingPositionCommand";
        public const string PlayRecordingCommand = "PlayRecordingCommand";
        /// <summary>
        /// Recording keys spell out the full use-case name, e.g.
        /// RetrieveRecordingForAuthenticatedUserCommand maps to
        /// "RetrieveRecordingForAuthenticatedUser".
        /// </summary>
        public const string RetrieveRecordingForAuthenticatedUserCommand = "RetrieveRecordingForAuthenticatedUser";
        public const string RetrieveRelatedRecordingsForUserCommand = "RetrieveRelatedRecordingsForUser";
        public const string GetLatestRecordingsCommand = "GetLatestRecordingsCommand";
        public const string RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand = "RetrieveAndGroupPlannedRecordingsForAuthenticatedUser";
        public const string RetrieveAndGroupRecordingsForAuthenticatedUserCommand = "RetrieveAndGroupRecordingsForAuthenticatedUser";
        public const string RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand = "RetrieveAndGroupExecutedRecordingsForAuthenticatedUser";
        public const string RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand = "RetrieveAndFilterGroupedRecordingsForAuthenticatedUser";
        public const string UnscheduleRecordingCommand = "UnscheduleRecording";
        public const string RetrieveRecordingQuotasCommand = "RetrieveRecordingQuotasCommand";
        public const string MoveRecordingToLongTermConservationForAuthenticatedUserCommand = "MoveRecordingToLongTermConservationForAuthenticatedUser";
        public const string MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUserCommand = "MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser";
        public const string DeleteRecordingForUserCommand = "DeleteRecordingForUser";
        public const string DeleteAllRecordingsForUserCommand = "DeleteAllRecordingsForUser";
        public const string DeleteRecordingsForUserCommand = "DeleteRecordingsForUser";
        public const string ScheduleRecordingForUserCommand = "ScheduleRecordingForUser";
        public const string GetRecordingsForAiringCommand = "GetRecordingsForAiringCommand";
        public const string GetSerieDetailsForAiringCommand = "GetSerieDetailsForAiringCommand";
        public const string ScheduleSeriesRecordingForUserCommand = "ScheduleSeriesRecordingForUser";
        public const string UpdateSerieOptionsForUserCommand = "UpdateSerieOptionsForUser";
        public const string CancelSeriesForUserCommand = "CancelSeriesForUser";
        public const string RetrieveSeriesDetailForUserCommand = "RetrieveSeriesDetailForUser";
        public const string RetrieveApplicationInformationForUserCommand = "RetrieveApplicationInformationForUser";
        public const string GetSubscriptionsCommand = "GetSubscriptionsCommand";
        /// <summary>
        /// GetAccessPointsCommand and GetSwimLaneItemsCommand drop the suffix, while the
        /// neighbouring GetSubscriptionsCommand keeps it.
        /// </summary>
        public const string GetAccessPointsCommand = "GetAccessPoints";
        public const string GetSwimLaneItemsCommand = "GetSwimLaneItems";
        /// <summary>
        /// Lazy holder for LogOffUserCommand; the field name differs from the other Lazy fields,
        /// which are named after their command type.
        /// </summary>
        private Lazy<LogOffUserCommand> _LazyLogoffUserCommand;
        /// <summary>
        /// Shares its identifier with the LogOffUserCommand type used just above, so C# picks the
        /// type in type positions and this string where a value is expected.
        /// </summary>
        public const string LogOffUserCommand = "LogOffUser";
        #endregion
    }
}
