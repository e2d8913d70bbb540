/*
 * Registers the application's command implementations with an IoC container. Register walks
 * seventeen feature groups, and each group calls one registration per command. Nearly every
 * command uses three overridable methods: a one-argument entry point, a keyed overload that binds
 * one or more interfaces to concrete types, and a getter that returns those types. A subclass can
 * therefore change an implementation or its interfaces by overriding a single method.
 * Registrations go to the container passed to each method, while lookups use the container stored
 * at construction.
 */
using System;
using System.Threading.Tasks;
using Bellelin.TV.Application.Adapters.Commands;
using Bellelin.TV.Application.Application;
using Bellelin.TV.Application.Commands.SwimLane;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Application.Services;
using Bellelin.TV.Application.UseCases;
using Bellelin.TV.Commands;
using Bellelin.TV.Commands.Airing;
using Bellelin.TV.Commands.Channel;
using Bellelin.TV.Commands.Player;
using Bellelin.TV.Commands.Subscription;
using Bellelin.TV.Client.Models;
using Bellelin.Core.Commands;
using Bellelin.Core.CommandPattern;
using TaskBased = Bellelin.Core.CommandPattern.TaskBased;

namespace Bellelin.TV.Application.Commands
{
    /// <summary>
    /// Container setup for commands, kept as a base class: every member apart from the constructor,
    /// Register, RegisterPlayerCommands and the two key constants is protected virtual, so each
    /// registration step can be replaced on its own.
    /// </summary>
    public class CommandFactory
    {
        /// <summary>
        /// Container received by the constructor and never null afterwards. Resolve calls go
        /// through it, both the immediate one that builds the environment command and the deferred
        /// ones inside the player-command factories. This holds even when Register is handed a
        /// different container, so the two should normally be the same instance.
        /// </summary>
        protected Services.IIocService IocService;

        /// <summary>
        /// Registers the five sports commands in a fixed order; each call is independent and reads
        /// only the container passed in.
        /// </summary>
        protected virtual void RegisterSportsCommands(Services.IIocService iocService)
        {
            RegisterGetRedDevilsWorldCupContentCardCommand(iocService);
            RegisterGetRedDevilsWorldCupFanArtsCommand(iocService);
            RegisterGetRedDevilsWorldCupMatchesCommand(iocService);
            RegisterGetRedDevilsWorldCupVideosCommand(iocService);
            RegisterPlayMatchCommand(iocService);
        }
        
        /// <summary>
        /// Entry point for one command: it supplies a null key and the default concrete types, and
        /// leaves the binding to the keyed overload.
        /// </summary>
        protected virtual void RegisterGetRedDevilsWorldCupContentCardCommand(Services.IIocService iocService)
        {
            // The key is null here, so the command is registered under the container's null key;
            // an override can call the keyed overload with a name instead.
            GetRedDevilsWorldCupContentCardCommand(iocService, null, GetConcreteTypeOfIGetRedDevilsWorldCupContentCardCommand());
        }

        /// <summary>
        /// Keyed overload that does the actual binding; because the types arrive as a params array,
        /// an override of the getter can return one type or several without changing this method.
        /// </summary>
        protected virtual void GetRedDevilsWorldCupContentCardCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds both the specific interface and the generic ICommandWithResult shape it
            // corresponds to, so code that asks for either service type under the same key gets
            // one of the listed concrete types.
            iocService.RegisterType<IGetRedDevilsWorldCupContentCardCommand,
                ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupContentCard.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default implementation list; a new array is built on every call, so a caller that edits
        /// the returned array does not affect later registrations.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetRedDevilsWorldCupContentCardCommand()
        {
            return new[]
            {
                typeof(GetRedDevilsWorldCupContentCardCommand)
            };
        }
        
        /// <summary>
        /// Same one-argument entry pattern as the content-card command, this time for fan arts,
        /// with a null key.
        /// </summary>
        protected virtual void RegisterGetRedDevilsWorldCupFanArtsCommand(Services.IIocService iocService)
        {
            GetRedDevilsWorldCupFanArtsCommand(iocService, null, GetConcreteTypeOfIGetRedDevilsWorldCupFanArtsCommand());
        }

        protected virtual void GetRedDevilsWorldCupFanArtsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Exposes the fan-art command under its own interface and under ICommandWithResult
            // returning a Task of the fan-arts ResponseModel.
            iocService.RegisterType<IGetRedDevilsWorldCupFanArtsCommand,
                ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupFanArts.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Single default implementation; override to substitute another class without touching the
        /// binding above.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetRedDevilsWorldCupFanArtsCommand()
        {
            return new[]
            {
                typeof(GetRedDevilsWorldCupFanArtsCommand)
            };
        }
        
        /// <summary>
        /// Entry point for the matches command, again with a null key and the default type list.
        /// </summary>
        protected virtual void RegisterGetRedDevilsWorldCupMatchesCommand(Services.IIocService iocService)
        {
            GetRedDevilsWorldCupMatchesCommand(iocService, null, GetConcreteTypeOfIGetRedDevilsWorldCupMatchesCommand());
        }

        protected virtual void GetRedDevilsWorldCupMatchesCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The generic service type here returns a Task of the matches ResponseModel and takes
            // no input, matching the other ICommandWithResult registrations in this group.
            iocService.RegisterType<IGetRedDevilsWorldCupMatchesCommand,
                ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupMatches.ResponseModel>>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypeOfIGetRedDevilsWorldCupMatchesCommand()
        {
            return new[]
            {
                typeof(GetRedDevilsWorldCupMatchesCommand)
            };
        }
        
        /// <summary>
        /// Entry point for the videos command; registration order inside the sports group has no
        /// effect on resolution because each command binds distinct service types.
        /// </summary>
        protected virtual void RegisterGetRedDevilsWorldCupVideosCommand(Services.IIocService iocService)
        {
            GetRedDevilsWorldCupVideosCommand(iocService, null, GetConcreteTypeOfIGetRedDevilsWorldCupVideosCommand());
        }

        protected virtual void GetRedDevilsWorldCupVideosCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the videos command to its interface and to ICommandWithResult over the videos
            // ResponseModel.
            iocService.RegisterType<IGetRedDevilsWorldCupVideosCommand,
                ICommandWithResult<Task<UseCases.RetrieveRedDevilsWorldCupVideos.ResponseModel>>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypeOfIGetRedDevilsWorldCupVideosCommand()
        {
            return new[]
            {
                typeof(GetRedDevilsWorldCupVideosCommand)
            };
        }

        /// <summary>
        /// Entry point for the play-match command, the only sports command here that takes an
        /// input.
        /// </summary>
        protected virtual void RegisterPlayMatchCommand(Services.IIocService iocService)
        {
            PlayMatchCommand(iocService, null, GetConcreteTypeOfIPlayMatchCommand());
        }

        protected virtual void PlayMatchCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Unlike the other sports commands, this one uses ICommand with
            // PlayMatchForUser.Parameters as input and a Task of the PlayMatchForUser
            // ResponseModel as output.
            iocService.RegisterType<IPlayMatchCommand,
                ICommand<UseCases.PlayMatchForUser.Parameters,
                    Task<UseCases.PlayMatchForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default play-match implementation list, one entry.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIPlayMatchCommand()
        {
            return new[]
            {
                typeof(PlayMatchCommand)
            };
        }
        
        /// <summary>
        /// Subscription group; it currently holds a single registration.
        /// </summary>
        protected virtual void RegisterSubscriptionCommands(Services.IIocService iocService)
        {
            RegisterGetSubscriptionsCommand(iocService);
        }

        protected virtual void RegisterGetSubscriptionsCommand(Services.IIocService iocService)
        {
            // Calls the keyed overload of the same name with a null key and the default list;
            // overload resolution picks the three-argument version because of the extra arguments.
            RegisterGetSubscriptionsCommand(iocService, null, GetConcreteTypeOfIGetSubscriptionsCommand());
        }

        protected virtual void RegisterGetSubscriptionsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The generic shape takes an IAccount and returns a Task of a collection of
            // ISubscription directly, not a use-case ResponseModel as most commands here do.
            iocService.RegisterType<IGetSubscriptionsCommand,
                ICommand<DomainModel.IAccount,
                    Task<System.Collections.Generic.ICollection<DomainModel.ISubscription>>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default subscription implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetSubscriptionsCommand()
        {
            return new[]
            {
                typeof(GetSubscriptionsCommand)
            };
        }
        
        /// <summary>
        /// Device group, registered in this order: current device, device list, remove, update,
        /// maximum streaming devices, then register current device.
        /// </summary>
        protected virtual void RegisterDeviceCommands(Services.IIocService iocService)
        {
            RegisterGetCurrentDeviceCommands(iocService);
            RegisterGetDevicesCommand(iocService);
            RegisterRemoveDeviceCommand(iocService);
            RegisterUpdateDeviceCommand(iocService);
            RegisterGetMaximumNumberAllowedStreamingDevicesCommand(iocService);
            RegisterUseCaseRegisterCurrentDeviceForUserCommand(iocService);
        }
        
        /// <summary>
        /// Entry point for the maximum-allowed-devices command with a null key.
        /// </summary>
        protected virtual void RegisterGetMaximumNumberAllowedStreamingDevicesCommand(Services.IIocService iocService)
        {
            RegisterGetMaximumNumberAllowedStreamingDevicesCommand(iocService, null, GetConcreteTypeOfIGetMaximumNumberAllowedStreamingDevices());
        }

        protected virtual void RegisterGetMaximumNumberAllowedStreamingDevicesCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command whose Task yields the GetMaximumNumberOfAllowedDevicesForUser
            // ResponseModel; both the named interface and the generic shape point to the same
            // types.
            iocService.RegisterType<IGetMaximumNumberAllowedStreamingDevicesCommand,
                ICommandWithResult<Task<UseCases.GetMaximumNumberOfAllowedDevicesForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// The getter name drops the Command suffix its siblings use; callers that override it must
        /// match this exact name.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetMaximumNumberAllowedStreamingDevices()
        {
            return new[]
            {
                typeof(GetMaximumNumberAllowedStreamingDevicesCommand)
            };
        }

        /// <summary>
        /// Entry point for updating a device.
        /// </summary>
        protected virtual void RegisterUpdateDeviceCommand(Services.IIocService iocService)
        {
            RegisterUpdateDeviceCommand(iocService, null, GetConcreteTypeOfIUpdateDeviceCommand());
        }

        protected virtual void RegisterUpdateDeviceCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes an IDevice and returns a Task of the UpdateDeviceForUser ResponseModel.
            iocService.RegisterType<IUpdateDeviceCommand,
                ICommand<DomainModel.IDevice, Task<UseCases.UpdateDeviceForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default update-device implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIUpdateDeviceCommand()
        {
            return new[]
            {
                typeof(UpdateDeviceCommand)
            };
        }

        /// <summary>
        /// Entry point for removing a device.
        /// </summary>
        protected virtual void RegisterRemoveDeviceCommand(Services.IIocService iocService)
        {
            RegisterRemoveDeviceCommand(iocService, null, GetConcreteTypeOfIRemoveDeviceCommand());
        }

        protected virtual void RegisterRemoveDeviceCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Same IDevice input as the update command, but its own ResponseModel type, so the two
            // generic registrations do not collide.
            iocService.RegisterType<IRemoveDeviceCommand,
                ICommand<DomainModel.IDevice, Task<UseCases.RemoveDeviceForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default remove-device implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIRemoveDeviceCommand()
        {
            return new[]
            {
                typeof(RemoveDeviceCommand)
            };
        }

        /// <summary>
        /// Entry point for listing the user's devices.
        /// </summary>
        protected virtual void RegisterGetDevicesCommand(Services.IIocService iocService)
        {
            RegisterGetDevicesCommand(iocService, null, GetConcreteTypeOfIGetDevicesCommand());
        }

        protected virtual void RegisterGetDevicesCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of the GetDevicesForUser ResponseModel.
            iocService.RegisterType<IGetDevicesCommand,
                ICommandWithResult<Task<UseCases.GetDevicesForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default device-list implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetDevicesCommand()
        {
            return new[]
            {
                typeof(GetDevicesCommand)
            };
        }

        /// <summary>
        /// Entry point for the current device; the plural method name covers one registration.
        /// </summary>
        protected virtual void RegisterGetCurrentDeviceCommands(Services.IIocService iocService)
        {
            RegisterGetCurrentDeviceCommands(iocService, null, GetConcreteTypeOfIGetCurrentDeviceCommand());
        }

        protected virtual void RegisterGetCurrentDeviceCommands(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of the GetCurrentDeviceForUser ResponseModel.
            iocService.RegisterType<IGetCurrentDeviceCommand,
                ICommandWithResult<Task<UseCases.GetCurrentDeviceForUser.ResponseModel>>>(key, true, concreteTypes);
        }
        
        /// <summary>
        /// Default current-device implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetCurrentDeviceCommand()
        {
            return new[]
            {
                typeof(GetCurrentDeviceCommand)
            };
        }
        
        /// <summary>
        /// Entry point for registering the current device.
        /// </summary>
        protected virtual void RegisterUseCaseRegisterCurrentDeviceForUserCommand(Services.IIocService iocService)
        {
            RegisterUseCaseRegisterCurrentDeviceForUserCommand(iocService, null, GetConcreteTypeOfUseCaseRegisterCurrentDeviceForUserCommand());
        }

        protected virtual void RegisterUseCaseRegisterCurrentDeviceForUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes a string input and returns a Task of the RegisterCurrentDeviceForUser
            // ResponseModel.
            iocService.RegisterType<IRegisterDeviceCommand, ICommand<string,
                Task<UseCases.RegisterCurrentDeviceForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypeOfUseCaseRegisterCurrentDeviceForUserCommand()
        {
            // Two concrete types are passed for one registration: RegisterDeviceCommand and
            // RegisterDeviceApplicationCommand. How the container combines more than one type is
            // decided inside RegisterType, so an override that drops either one changes what
            // resolution produces.
            return new[]
            {
                typeof(RegisterDeviceCommand), typeof(RegisterDeviceApplicationCommand)
            };
        }

        /// <summary>
        /// Environment group; Register runs it before every other group.
        /// </summary>
        protected virtual void RegisterEnvironmentCommands(Services.IIocService iocService)
        {
            RegisterSelectEnvironmentCommand(iocService);
        }
        
        /// <summary>
        /// Unlike the type-based registrations, this one registers a prebuilt object, so the
        /// instance getter runs, and its Resolve call happens, at registration time.
        /// </summary>
        protected virtual void RegisterSelectEnvironmentCommand(Services.IIocService iocService)
        {
            RegisterSelectEnvironmentCommand(iocService, null, GetConcreteInstanceOfSelectEnvironmentCommand());
        }

        /// <summary>
        /// Keyed overload taking an instance rather than a type list; the object itself becomes
        /// what the container hands out for ISelectEnvironmentCommand.
        /// </summary>
        protected virtual void RegisterSelectEnvironmentCommand(
            Services.IIocService iocService, string key, TV.Commands.Environment.ISelectEnvironmentCommand instance)
        {
            // RegisterInstance stores the given object, so every resolution of
            // ISelectEnvironmentCommand returns that same SelectEnvironmentCommand.
            iocService.RegisterInstance<TV.Commands.Environment.ISelectEnvironmentCommand>(instance, null, true);
        }

        /// <summary>
        /// Builds the environment command eagerly from the current application object.
        /// </summary>
        protected virtual TV.Commands.Environment.ISelectEnvironmentCommand GetConcreteInstanceOfSelectEnvironmentCommand()
        {
            // Resolves Application.Application from IocService immediately and hands its
            // EnvironmentSelected member to the command. The application object must therefore
            // already be registered in the constructor's container before Register is called, or
            // this line runs before that registration exists.
            return new SelectEnvironmentCommand(IocService.Resolve<Application.Application>(null, true).EnvironmentSelected);
        }
        
        /// <summary>
        /// Settings group: mobile usage, mobile monitor settings read, mobile monitor settings
        /// change, then application information.
        /// </summary>
        protected virtual void RegisterSettingsCommands(Services.IIocService iocService)
        {
            RegisterGetMobileUsageCommand(iocService);
            RegisterGetMobileMonitorSettingsCommand(iocService);
            RegisterChangeMobileMonitorSettingsCommand(iocService);
            RegisterGetApplicationInformationCommand(iocService);
        }

        /// <summary>
        /// Entry point for the mobile-usage command.
        /// </summary>
        protected virtual void RegisterGetMobileUsageCommand(Services.IIocService iocService)
        {
            RegisterGetMobileUsageCommand(iocService, null, GetConcreteTypeOfIGetMobileUsageCommand());
        }

        protected virtual void RegisterGetMobileUsageCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // No settings-specific interface is involved: the command is exposed as
            // ICommandWithResult of a Task of the usage ResponseModel and as TaskBased.ICommand of
            // that ResponseModel, two parallel shapes of the same operation.
            iocService.RegisterType<
                ICommandWithResult<Task<UseCases.RetrieveMobileNetworkUsageForUser.ResponseModel>>,
                TaskBased.ICommand<UseCases.RetrieveMobileNetworkUsageForUser.ResponseModel>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Returns the command type and a TaskBasedCommandWithResultAdapter closed over the same
        /// ResponseModel, matching the two service types bound above; how they are paired is up to
        /// the container.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetMobileUsageCommand()
        {
            return new[]
            {
                typeof(GetMobileUsageCommand), typeof(TaskBasedCommandWithResultAdapter<UseCases.RetrieveMobileNetworkUsageForUser.ResponseModel>)
            };
        }
        
        /// <summary>
        /// Entry point for reading the mobile network monitor configuration.
        /// </summary>
        protected virtual void RegisterGetMobileMonitorSettingsCommand(Services.IIocService iocService)
        {
            RegisterGetMobileMonitorSettingsCommand(iocService, null, GetConcreteTypeOfIGetMobileMonitorSettingsCommand());
        }

        protected virtual void RegisterGetMobileMonitorSettingsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Same dual binding as mobile usage, over the
            // RetrieveMobileNetworkMonitorConfigurationForUser ResponseModel.
            iocService.RegisterType<
                ICommandWithResult<Task<UseCases.RetrieveMobileNetworkMonitorConfigurationForUser.ResponseModel>>,
                TaskBased.ICommand<UseCases.RetrieveMobileNetworkMonitorConfigurationForUser.ResponseModel>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Command type plus adapter, both closed over the monitor-configuration ResponseModel.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetMobileMonitorSettingsCommand()
        {
            return new[]
            {
                typeof(GetMobileMonitorSettingsCommand), typeof(TaskBasedCommandWithResultAdapter<UseCases.RetrieveMobileNetworkMonitorConfigurationForUser.ResponseModel>)
            };
        }
        
        /// <summary>
        /// Entry point for changing the monitor configuration.
        /// </summary>
        protected virtual void RegisterChangeMobileMonitorSettingsCommand(Services.IIocService iocService)
        {
            RegisterChangeMobileMonitorSettingsCommand(iocService, null, GetConcreteTypeOfIChangeMobileMonitorSettingsCommand());
        }

        protected virtual void RegisterChangeMobileMonitorSettingsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Only the generic ICommand is bound, taking an INetworkMonitoringConfiguration and
            // returning a Task of the change ResponseModel; no adapter type is involved.
            iocService.RegisterType<
                ICommand<INetworkMonitoringConfiguration, Task<UseCases.ChangeMobileNetworkMonitorConfigurationForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Single default implementation for the change command.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIChangeMobileMonitorSettingsCommand()
        {
            return new[]
            {
                typeof(ChangeMobileMonitorSettingsCommand)
            };
        }
        
        /// <summary>
        /// Entry point for application information.
        /// </summary>
        protected virtual void RegisterGetApplicationInformationCommand(Services.IIocService iocService)
        {
            RegisterGetApplicationInformationCommand(iocService, null, GetConcreteTypeOfIGetApplicationInformationCommand());
        }

        protected virtual void RegisterGetApplicationInformationCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Third use of the ICommandWithResult plus TaskBased.ICommand pair, over the
            // RetrieveApplicationInformationForUser ResponseModel.
            iocService.RegisterType<
                ICommandWithResult<Task<UseCases.RetrieveApplicationInformationForUser.ResponseModel>>,
                TaskBased.ICommand<UseCases.RetrieveApplicationInformationForUser.ResponseModel>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Command type and matching adapter, as for the other two read-only settings commands.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetApplicationInformationCommand()
        {
            return new[]
            {
                typeof(GetApplicationInformationCommand), typeof(TaskBasedCommandWithResultAdapter<UseCases.RetrieveApplicationInformationForUser.ResponseModel>)
            };
        }

        /// <summary>
        /// Streaming group: sessions for channel, airing, recording, VOD and VOD trailer, then
        /// stopping a session.
        /// </summary>
        protected virtual void RegisterStreamingCommands(Services.IIocService iocService)
        {
            RegisterGetStreamingSessionForChannelCommand(iocService);
            RegisterGetStreamingSessionForAiringCommand(iocService);
            RegisterGetStreamingSessionForRecordingCommand(iocService);
            RegisterGetStreamingSessionForVODCommand(iocService);
            RegisterGetStreamingSessionForVODTrailerCommand(iocService);
            RegisterStopStreamingSessionCommand(iocService);
        }
        
        #region GetStreamingSessionForChannelCommand

        /// <summary>
        /// Entry point for starting a channel streaming session.
        /// </summary>
        protected virtual void RegisterGetStreamingSessionForChannelCommand(Services.IIocService iocService)
        {
            RegisterGetStreamingSessionForChannelCommand(iocService, null,
                GetConcreteTypeOfIGetStreamingSessionForChannelCommand());
        }

        protected virtual void RegisterGetStreamingSessionForChannelCommand(Services.IIocService iocService,
            string key, params Type[] concreteTypes)
        {
            // Takes an IChannel and returns a Task of the StartChannelStreamingSessionForUser
            // ResponseModel.
            iocService.RegisterType<IGetStreamingSessionForChannelCommand,
                ICommand<DomainModel.IChannel, Task<UseCases.StartChannelStreamingSessionForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default channel-session implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetStreamingSessionForChannelCommand()
        {
            return new[]
            {
                typeof(GetStreamingSessionForChannelCommand)
            };
        }
        
        #endregion // GetStreamingSessionForChannelCommand

        #region GetStreamingSessionForAiringCommand

        /// <summary>
        /// Entry point for starting an airing streaming session.
        /// </summary>
        protected virtual void RegisterGetStreamingSessionForAiringCommand(Services.IIocService iocService)
        {
            RegisterGetStreamingSessionForAiringCommand(iocService, null,
                GetConcreteTypeOfIGetStreamingSessionForAiringCommand());
        }

        protected virtual void RegisterGetStreamingSessionForAiringCommand(Services.IIocService iocService,
            string key, params Type[] concreteTypes)
        {
            // Takes an IAiring; the distinct ResponseModel type keeps this generic registration
            // separate from other IAiring commands.
            iocService.RegisterType<IGetStreamingSessionForAiringCommand,
                ICommand<DomainModel.IAiring, Task<UseCases.StartAiringStreamingSessionForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default airing-session implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetStreamingSessionForAiringCommand()
        {
            return new[]
            {
                typeof(GetStreamingSessionForAiringCommand)
            };
        }
        
        #endregion // GetStreamingSessionForAiringCommand

        #region GetStreamingSessionForRecordingCommand

        /// <summary>
        /// Entry point for starting a recording streaming session.
        /// </summary>
        protected virtual void RegisterGetStreamingSessionForRecordingCommand(Services.IIocService iocService)
        {
            RegisterGetStreamingSessionForRecordingCommand(iocService, null,
                GetConcreteTypeOfIGetStreamingSessionForRecordingCommand());
        }

        protected virtual void RegisterGetStreamingSessionForRecordingCommand(Services.IIocService iocService,
            string key, params Type[] concreteTypes)
        {
            // Takes an IRecording and returns a Task of the StartRecordingStreamingSessionForUser
            // ResponseModel.
            iocService.RegisterType<IGetStreamingSessionForRecordingCommand,
                ICommand<DomainModel.IRecording, Task<UseCases.StartRecordingStreamingSessionForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default recording-session implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetStreamingSessionForRecordingCommand()
        {
            return new[]
            {
                typeof(GetStreamingSessionForRecordingCommand)
            };
        }
        
        #endregion // GetStreamingSessionForRecordingCommand

        #region GetStreamingSessionForVODCommand

        /// <summary>
        /// Entry point for starting a VOD streaming session.
        /// </summary>
        protected virtual void RegisterGetStreamingSessionForVODCommand(Services.IIocService iocService)
        {
            RegisterGetStreamingSessionForVODCommand(iocService, null,
                GetConcreteTypeOfIGetStreamingSessionForVODCommand());
        }

        protected virtual void RegisterGetStreamingSessionForVODCommand(Services.IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // Takes an IVOD; the VOD and VOD-trailer commands share this input type and differ
            // only by ResponseModel.
            iocService.RegisterType<IGetStreamingSessionForVODCommand,
                ICommand<DomainModel.IVOD, Task<UseCases.StartVODStreamingSessionForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default VOD-session implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetStreamingSessionForVODCommand()
        {
            return new[]
            {
                typeof(GetStreamingSessionForVODCommand)
            };
        }
        
        #endregion // GetStreamingSessionForVODCommand

        #region GetStreamingSessionForVODTrailerCommand

        /// <summary>
        /// Entry point for starting a VOD trailer streaming session.
        /// </summary>
        protected virtual void RegisterGetStreamingSessionForVODTrailerCommand(Services.IIocService iocService)
        {
            RegisterGetStreamingSessionForVODTrailerCommand(iocService, null,
                GetConcreteTypeOfIGetStreamingSessionForVODTrailerCommand());
        }

        protected virtual void RegisterGetStreamingSessionForVODTrailerCommand(Services.IIocService iocService,
            string key, params Type[] concreteTypes)
        {
            // Same IVOD input as the VOD session but bound to the
            // StartVODTrailerStreamingSessionForUser ResponseModel, so the generic service types
            // stay distinct.
            iocService.RegisterType<IGetStreamingSessionForVODTrailerCommand,
                ICommand<DomainModel.IVOD, Task<UseCases.StartVODTrailerStreamingSessionForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default trailer-session implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetStreamingSessionForVODTrailerCommand()
        {
            return new[]
            {
                typeof(GetStreamingSessionForVODTrailerCommand)
            };
        }

        #endregion // GetStreamingSessionForVODTrailerCommand

        #region StopStreamingSessionCommand

        /// <summary>
        /// Entry point for stopping a streaming session.
        /// </summary>
        protected virtual void RegisterStopStreamingSessionCommand(Services.IIocService iocService)
        {
            RegisterStopStreamingSessionCommand(iocService, null, GetConcreteTypeOfIStopStreamingSessionCommand());
        }

        protected virtual void RegisterStopStreamingSessionCommand(Services.IIocService iocService, string key,
            params Type[] concreteTypes)
        {
            // Takes the IStreamingSession returned by one of the start commands and yields a Task
            // of the StopStreamingSessionForUser ResponseModel.
            iocService.RegisterType<IStopStreamingSessionCommand,
                ICommand<DomainModel.IStreamingSession, Task<UseCases.StopStreamingSessionForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default stop-session implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIStopStreamingSessionCommand()
        {
            return new[]
            {
                typeof(StopStreamingSessionCommand)
            };
        }

        #endregion // StopStreamingSessionCommand
        
        /// <summary>
        /// Showcase group with a single command.
        /// </summary>
        protected virtual void RegisterShowCaseCommands(Services.IIocService iocService)
        {
            RegisterGetShowCaseCommand(iocService);
        }
        
        protected virtual void RegisterGetShowCaseCommand(Services.IIocService iocService)
        {
            // Uses a null key and the default showcase type list.
            RegisterGetShowCaseCommand(iocService, null, GetConcreteTypeOfIGetShowCaseCommand());
        }

        protected virtual void RegisterGetShowCaseCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The input is a DomainModel.EnumTypes.ShowCaseType value, so one command serves every
            // showcase kind.
            iocService.RegisterType<IGetShowCaseCommand,
                    ICommand<DomainModel.EnumTypes.ShowCaseType, Task<UseCases.RetrieveShowCaseForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default showcase implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetShowCaseCommand()
        {
            return new[]
            {
                typeof(GetShowCaseCommand)
            };
        }
        
        /// <summary>
        /// Swim-lane group: access points first, then swim-lane items.
        /// </summary>
        protected virtual void RegisterSwimLaneCommands(Services.IIocService iocService)
        {
            RegisterGetAccessPointsCommand(iocService);
            RegisterGetSwimLaneItemsCommand(iocService);
        }

        protected virtual void RegisterGetAccessPointsCommand(Services.IIocService iocService)
        {
            // Entry point for the access-points command.
            RegisterGetAccessPointsCommand(iocService, null, GetConcreteTypeOfICommandGetAccessPointsCommand());
        }

        protected virtual void RegisterGetAccessPointsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Only the generic ICommandWithResult is bound; no named interface exists for this
            // command, so callers must resolve the generic shape.
            iocService.RegisterType<ICommandWithResult<Task<UseCases.GetAccessPoints.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default access-points implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfICommandGetAccessPointsCommand()
        {
            return new[]
            {
                typeof(GetAccessPointsCommand),
            };
        }
        
        /// <summary>
        /// Entry point for swim-lane items.
        /// </summary>
        protected virtual void RegisterGetSwimLaneItemsCommand(Services.IIocService iocService)
        {
            RegisterGetSwimLaneItemsCommand(iocService, null, GetConcreteTypeOfGetSwimLaneItemsCommand());
        }

        protected virtual void RegisterGetSwimLaneItemsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Bound only as ICommand taking an ISwimLane and returning a Task of the
            // GetSwimLaneItems ResponseModel.
            iocService.RegisterType<ICommand<ISwimLane, Task<UseCases.GetSwimLaneItems.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default swim-lane-items implementation list; the getter name has no leading I, unlike
        /// most others.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfGetSwimLaneItemsCommand()
        {
            return new[]
            {
                typeof(GetSwimLaneItemsCommand),
            };
        }

        /// <summary>
        /// Channel group: single channel, last channel, filtered channels, all channels, football
        /// channels.
        /// </summary>
        protected virtual void RegisterChannelCommands(Services.IIocService iocService)
        {
            RegisterGetChannelCommand(iocService);
            RegisterGetLastChannelCommand(iocService);
            RegisterGetFilteredChannelsCommand(iocService);
            RegisterGetChannelsCommand(iocService);
            RegisterGetFootballChannelsCommand(iocService);
        }
        
        /// <summary>
        /// Entry point for fetching one channel.
        /// </summary>
        protected virtual void RegisterGetChannelCommand(Services.IIocService iocService)
        {
            RegisterGetChannelCommand(iocService, null, GetConcreteTypeOfIGetChannelCommand());
        }

        protected virtual void RegisterGetChannelCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes a string and returns a Task of an IChannel directly, without a ResponseModel
            // wrapper.
            iocService.RegisterType<TV.Commands.Channel.IGetChannelCommand, ICommand<string, Task<DomainModel.IChannel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default single-channel implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetChannelCommand()
        {
            return new[]
            {
                typeof(GetChannelCommand)
            };
        }
        
        /// <summary>
        /// Entry point for the last channel.
        /// </summary>
        protected virtual void RegisterGetLastChannelCommand(Services.IIocService iocService)
        {
            RegisterGetLastChannelCommand(iocService, null, GetConcreteTypeOfIGetLastChannelCommand());
        }

        protected virtual void RegisterGetLastChannelCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of an IChannel.
            iocService.RegisterType<TV.Commands.Channel.IGetLastChannelCommand, ICommandWithResult<Task<DomainModel.IChannel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default last-channel implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetLastChannelCommand()
        {
            return new[]
            {
                typeof(GetLastChannelCommand)
            };
        }
        
        /// <summary>
        /// Entry point for filtered channels.
        /// </summary>
        protected virtual void RegisterGetFilteredChannelsCommand(Services.IIocService iocService)
        {
            RegisterGetFilteredChannelsCommand(iocService, null, GetConcreteTypeOfIGetFilteredChannelsCommand());
        }

        protected virtual void RegisterGetFilteredChannelsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes GetChannelOptions and returns a Task of a collection of IChannel.
            iocService.RegisterType<TV.Commands.Channel.IGetFilteredChannelsCommand, ICommand<GetChannelOptions, Task<System.Collections.Generic.ICollection<DomainModel.IChannel>>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default filtered-channels implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetFilteredChannelsCommand()
        {
            return new[]
            {
                typeof(GetFilteredChannelsCommand)
            };
        }
        
        /// <summary>
        /// Entry point for the channel list use case.
        /// </summary>
        protected virtual void RegisterGetChannelsCommand(Services.IIocService iocService)
        {
            RegisterGetChannelsCommand(iocService, null, GetConcreteTypeOfIGetChannelsCommand());
        }

        protected virtual void RegisterGetChannelsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Unlike the filtered version, this returns the RetrieveChannelsForUser ResponseModel
            // and takes no input.
            iocService.RegisterType<IGetChannelsCommand, ICommandWithResult<Task<UseCases.RetrieveChannelsForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default channel-list implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetChannelsCommand()
        {
            return new[]
            {
                typeof(GetChannelsCommand)
            };
        }
        
        /// <summary>
        /// Entry point for football channels.
        /// </summary>
        protected virtual void RegisterGetFootballChannelsCommand(Services.IIocService iocService)
        {
            RegisterGetFootballChannelsCommand(iocService, null, GetConcreteTypeOfIGetFootballChannelsCommand());
        }

        protected virtual void RegisterGetFootballChannelsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of the RetrieveFootballChannelsForUser
            // ResponseModel.
            iocService.RegisterType<IGetFootballChannelsCommand, ICommandWithResult<Task<UseCases.RetrieveFootballChannelsForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default football-channels implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetFootballChannelsCommand()
        {
            return new[]
            {
                typeof(GetFootballChannelsCommand)
            };
        }

        /// <summary>
        /// Airing group: previous, current, next, airing list, then EPG window.
        /// </summary>
        protected virtual void RegisterAiringCommands(Services.IIocService iocService)
        {
            RegisterGetPreviousAiringCommand(iocService);
            RegisterGetCurrentAiringCommand(iocService);
            RegisterGetNextAiringCommand(iocService);
            RegisterGetAiringsCommand(iocService);
            RegisterGetEPGWindowCommand(iocService);
        }
        
        /// <summary>
        /// Passes the NextAiringCommand constant as key instead of null.
        /// </summary>
        protected virtual void RegisterGetNextAiringCommand(Services.IIocService iocService)
        {
            // Example: with the key set to the NextAiringCommand value, resolving ICommand of
            // IAiring to Task of IAiring under that key reaches GetNextAiringCommand, while the
            // PreviousAiringCommand key reaches GetPreviousAiringCommand.
            RegisterGetNextAiringCommand(iocService, NextAiringCommand, GetConcreteTypeOfIGetNextAiringCommand());
        }

        protected virtual void RegisterGetNextAiringCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Uses exactly the same generic service type as the previous-airing command; the two
            // registrations are told apart only by their keys, so both keys must stay different.
            iocService.RegisterType<TV.Commands.Airing.IGetNextAiringCommand, ICommand<DomainModel.IAiring, Task<DomainModel.IAiring>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default next-airing implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetNextAiringCommand()
        {
            return new[]
            {
                typeof(GetNextAiringCommand)
            };
        }
        
        /// <summary>
        /// Entry point for the current airing with a null key.
        /// </summary>
        protected virtual void RegisterGetCurrentAiringCommand(Services.IIocService iocService)
        {
            RegisterGetCurrentAiringCommand(iocService, null, GetConcreteTypeOfIGetCurrentAiringCommand());
        }

        protected virtual void RegisterGetCurrentAiringCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Uses RegisterSingletonType rather than RegisterType, like three other registrations
            // here; input is an IChannel and the Task yields an IAiring.
            iocService.RegisterSingletonType<TV.Commands.Airing.IGetCurrentAiringCommand, ICommand<DomainModel.IChannel, Task<DomainModel.IAiring>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default current-airing implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetCurrentAiringCommand()
        {
            return new[]
            {
                typeof(GetCachedCurrentAiringCommand)
            };
        }
        
        /// <summary>
        /// Passes the PreviousAiringCommand constant as key; see the next-airing registration for
        /// why a key is needed.
        /// </summary>
        protected virtual void RegisterGetPreviousAiringCommand(Services.IIocService iocService)
        {
            RegisterGetPreviousAiringCommand(iocService, PreviousAiringCommand, GetConcreteTypeOfIGetPreviousAiringCommand());
        }

        protected virtual void RegisterGetPreviousAiringCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Same generic shape as next airing, separated by the PreviousAiringCommand key.
            iocService.RegisterType<TV.Commands.Airing.IGetPreviousAiringCommand, ICommand<DomainModel.IAiring, Task<DomainModel.IAiring>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default previous-airing implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetPreviousAiringCommand()
        {
            return new[]
            {
                typeof(GetPreviousAiringCommand)
            };
        }
        
        /// <summary>
        /// Entry point for the airing list.
        /// </summary>
        protected virtual void RegisterGetAiringsCommand(Services.IIocService iocService)
        {
            RegisterGetAiringsCommand(iocService, null, GetConcreteTypeOfIGetAiringsCommand());
        }

        protected virtual void RegisterGetAiringsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds three service types: the named interface, an ICommand whose Task holds a
            // result wrapping an observable of airing collections, and an ICommand that returns an
            // observable of results directly. Callers may choose either form, both taking
            // GetAiringsParameters.
            iocService.RegisterType<
                TV.Commands.Airing.IGetAiringsCommand,
                ICommand<GetAiringsParameters, Task<DomainModel.IDomainModelResult<System.IObservable<System.Collections.Generic.ICollection<DomainModel.IAiring>>>>>,
                ICommand<GetAiringsParameters, System.IObservable<DomainModel.IDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IAiring>>>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// One concrete class has to satisfy all three service types bound above.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetAiringsCommand()
        {
            return new[]
            {
                typeof(GetAiringsCommand)
            };
        }
        
        /// <summary>
        /// Entry point for the EPG window.
        /// </summary>
        protected virtual void RegisterGetEPGWindowCommand(Services.IIocService iocService)
        {
            RegisterGetEPGWindowCommand(iocService, null, GetConcreteTypeOfIGetEPGWindowCommand());
        }

        protected virtual void RegisterGetEPGWindowCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of the RetrieveEPGWindowForUser ResponseModel.
            iocService.RegisterType<IGetEPGWindowCommand, ICommandWithResult<Task<UseCases.RetrieveEPGWindowForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default EPG-window implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetEPGWindowCommand()
        {
            return new[]
            {
                typeof(GetEPGWindowCommand)
            };
        }
        
        /// <summary>
        /// Authorization group with one command.
        /// </summary>
        protected virtual void RegisterAuthorizationCommands(Services.IIocService iocService)
        {
            RegisterAuthorizationCodeReceivedCommand(iocService);
        }

        /// <summary>
        /// Entry point for the authorization-code command; its getter uses the plural
        /// GetConcreteTypesOf prefix.
        /// </summary>
        protected virtual void RegisterAuthorizationCodeReceivedCommand(Services.IIocService iocService)
        {
            RegisterAuthorizationCodeReceivedCommand(iocService, null, GetConcreteTypesOfIAuthorizationCodeReceivedCommand());
        }

        protected virtual void RegisterAuthorizationCodeReceivedCommand(Services.IIocService iocService,
            string key, params Type[] concreteTypes)
        {
            // Binds only the named interface; no generic ICommand shape is registered for this
            // command.
            iocService.RegisterType<IAuthorizationCodeReceivedCommand>(null, true, concreteTypes);
        }

        /// <summary>
        /// Default authorization-code implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfIAuthorizationCodeReceivedCommand()
        {
            return new[]
            {
                typeof(AuthorizationCodeReceivedCommand)
            };
        }

        /// <summary>
        /// Stores the container used for later Resolve calls; registration itself happens only when
        /// Register is called.
        /// </summary>
        public CommandFactory(Services.IIocService iocService)
        {
            // Fails fast on a null container, since the environment and player registrations
            // dereference IocService.
            IocService = iocService ?? throw new ArgumentNullException(nameof(iocService));
        }

        /// <summary>
        /// Runs every feature group in a fixed order. The environment group comes first because
        /// building its command resolves Application through IocService. Player commands only
        /// resolve inside deferred factories, so their position matters less.
        /// </summary>
        public virtual void Register(Services.IIocService iocService)
        {
            RegisterEnvironmentCommands(iocService);
            RegisterAuthorizationCommands(iocService);
            RegisterUserCommands(iocService);
            RegisterAccountCommands(iocService);
            RegisterDeviceCommands(iocService);
            RegisterShowCaseCommands(iocService);
            RegisterAiringCommands(iocService);
            RegisterRecordingCommands(iocService);
            RegisterChannelCommands(iocService);
            RegisterPlayerCommands(iocService);
            RegisterSettingsCommands(iocService);
            RegisterStreamingCommands(iocService);
            RegisterSeriesDetailCommands(iocService);
            RegisterSubscriptionCommands(iocService);
            RegisterAppRatingCommands(iocService);
            RegisterSportsCommands(iocService);
            RegisterSwimLaneCommands(iocService);
        }

        /// <summary>
        /// Key under which the previous-airing command is registered; public so callers resolve
        /// ICommand of IAiring to Task of IAiring with the same string.
        /// </summary>
        public const string PreviousAiringCommand = "Previous_Airing_Command";
        /// <summary>
        /// Key for the next-airing command; it must differ from PreviousAiringCommand because both
        /// share one generic service type.
        /// </summary>
        public const string NextAiringCommand = "Next_Airing_Command";

        #region Player

        /// <summary>
        /// Player group, the only group method that is public; it registers select player first and
        /// seeking last.
        /// </summary>
        public virtual void RegisterPlayerCommands(Services.IIocService iocService)
        {
            RegisterSelectPlayerCommand(iocService);
            RegisterPlayVODsCommand(iocService);
            RegisterPlayChannelCommand(iocService);
            RegisterPlayAiringCommand(iocService);
            RegisterPlayRecordingCommand(iocService);
            RegisterPausePlayingCommand(iocService);
            RegisterResumePlayingCommand(iocService);
            RegisterStopPlayingCommand(iocService);
            RegisterSeekBackwardPlayingPositionCommand(iocService);
            RegisterSeekForwardPlayingPositionCommand(iocService);
        }

        /// <summary>
        /// Marked Obsolete with warning severity; Register still calls it through
        /// RegisterPlayerCommands.
        /// </summary>
        [Obsolete("2018/08/08 will simply be removed.", false)]
        protected virtual void RegisterSelectPlayerCommand(Services.IIocService iocService)
        {
            RegisterSelectPlayerCommand(iocService, null, GetConcreteTypeOfISelectPlayerCommand());
        }

        [Obsolete("2018/08/08 will simply be removed.", false)]
        protected virtual void RegisterSelectPlayerCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds only the named interface, with no generic command shape.
            iocService.RegisterType<TV.Commands.Player.ISelectPlayerCommand>(key, true, concreteTypes);
        }

        /// <summary>
        /// Obsolete default list holding SelectPlayerCommand.
        /// </summary>
        [Obsolete("2018/08/08 will simply be removed.", false)]
        protected virtual Type[] GetConcreteTypeOfISelectPlayerCommand()
        {
            return new[]
            {
                typeof(SelectPlayerCommand)
            };
        }

        /// <summary>
        /// Entry point for playing VODs.
        /// </summary>
        protected virtual void RegisterPlayVODsCommand(Services.IIocService iocService)
        {
            RegisterPlayVODsCommand(iocService, null, GetConcreteTypeOfIPlayVODsCommand());
        }

        protected virtual void RegisterPlayVODsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes PlayVODsForUser.Parameters and returns a Task of its ResponseModel; unlike the
            // other player commands below, it uses a plain type registration.
            iocService.RegisterType<IPlayVODsCommand, ICommand<UseCases.PlayVODsForUser.Parameters, Task<UseCases.PlayVODsForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default play-VODs implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIPlayVODsCommand()
        {
            return new[]
            {
                typeof(PlayVODsCommand)
            };
        }

        /// <summary>
        /// Entry point for playing a channel.
        /// </summary>
        protected virtual void RegisterPlayChannelCommand(Services.IIocService iocService)
        {
            RegisterPlayChannelCommand(iocService, null, GetConcreteTypeOfIPlayChannelCommand());
        }

        protected virtual void RegisterPlayChannelCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // First step: the concrete play-channel type is bound as IExecutionCapable and as the
            // TaskBased contextual command for PlayChannelCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<PlayChannelCommandOptions>,
                TaskBased.IContextualCommand<PlayChannelCommandOptions, Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // The lambda is not called here; it resolves the two services registered above through
            // IocService, under the same captured key, only when the lazy command invokes it. With
            // the default null key, both Resolve calls use null as well.
            var command = new ObsoleteLazyCommand<PlayChannelCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<PlayChannelCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<PlayChannelCommandOptions,
                        Bellelin.Player.API.IResult>>(key, true),
                    IocService.Resolve<IExecutionCapable<PlayChannelCommandOptions>>(key, true)));

            // Second step: the lazy wrapper is registered as one shared instance for the older
            // ICommand of PlayChannelCommandOptions to Task of IResult, so callers of that shape
            // reach the contextual command through the adapter.
            iocService.RegisterInstance<ICommand<PlayChannelCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default play-channel implementation list; the type must implement both service types
        /// bound in the keyed overload.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIPlayChannelCommand()
        {
            return new[]
            {
                typeof(PlayChannelCommand)
            };
        }

        /// <summary>
        /// Entry point for playing an airing.
        /// </summary>
        protected virtual void RegisterPlayAiringCommand(Services.IIocService iocService)
        {
            RegisterPlayAiringCommand(iocService, null, GetConcreteTypeOfIPlayAiringCommand());
        }

        protected virtual void RegisterPlayAiringCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Same two-step scheme as play channel, here for PlayAiringCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<PlayAiringCommandOptions>,
                TaskBased.IContextualCommand<PlayAiringCommandOptions, Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // Resolution is deferred until first use, so the contextual and execution-capable
            // services only need to be resolvable at that time.
            var command = new ObsoleteLazyCommand<PlayAiringCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<PlayAiringCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<PlayAiringCommandOptions,
                        Bellelin.Player.API.IResult>>(key, true),
                    IocService.Resolve<IExecutionCapable<PlayAiringCommandOptions>>(key, true)));

            // Exposes the adapted command as an instance under the ICommand shape returning a Task
            // of IResult.
            iocService.RegisterInstance<ICommand<PlayAiringCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default play-airing implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIPlayAiringCommand()
        {
            return new[]
            {
                typeof(PlayAiringCommand)
            };
        }

        /// <summary>
        /// Entry point for stopping playback.
        /// </summary>
        protected virtual void RegisterStopPlayingCommand(Services.IIocService iocService)
        {
            RegisterStopPlayingCommand(iocService, null, GetConcreteTypeOfIStopPlayingCommand());
        }

        protected virtual void RegisterStopPlayingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the stop implementation to both player service types for
            // StopPlayingCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<StopPlayingCommandOptions>,
                TaskBased.IContextualCommand<StopPlayingCommandOptions, Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // Lazily pairs the contextual command with the execution-capable service through the
            // task adapter; both lookups reuse the captured key.
            var command = new ObsoleteLazyCommand<StopPlayingCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<StopPlayingCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<StopPlayingCommandOptions, Bellelin.Player.API.IResult>>(key,
                        true),
                    IocService.Resolve<IExecutionCapable<StopPlayingCommandOptions>>(key, true)));

            // Registers the lazy stop command as a single instance under the ICommand shape.
            iocService.RegisterInstance<ICommand<StopPlayingCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default stop-playing implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIStopPlayingCommand()
        {
            return new[]
            {
                typeof(StopPlayingCommand)
            };
        }

        /// <summary>
        /// Entry point for pausing playback.
        /// </summary>
        protected virtual void RegisterPausePlayingCommand(Services.IIocService iocService)
        {
            RegisterPausePlayingCommand(iocService, null, GetConcreteTypeOfIPausePlayingCommand());
        }

        protected virtual void RegisterPausePlayingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the pause implementation to both player service types for
            // PausePlayingCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<PausePlayingCommandOptions>,
                TaskBased.IContextualCommand<PausePlayingCommandOptions, Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // Defers the two Resolve calls on IocService until the lazy command first needs its
            // adapter.
            var command = new ObsoleteLazyCommand<PausePlayingCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<PausePlayingCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<PausePlayingCommandOptions, Bellelin.Player.API.IResult>>(key,
                        true),
                    IocService.Resolve<IExecutionCapable<PausePlayingCommandOptions>>(key, true)));

            // Registers the pause wrapper instance under the ICommand of
            // PausePlayingCommandOptions shape.
            iocService.RegisterInstance<ICommand<PausePlayingCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default pause implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIPausePlayingCommand()
        {
            return new[]
            {
                typeof(PausePlayingCommand)
            };
        }

        /// <summary>
        /// Entry point for resuming playback.
        /// </summary>
        protected virtual void RegisterResumePlayingCommand(Services.IIocService iocService)
        {
            RegisterResumePlayingCommand(iocService, null, GetConcreteTypeOfIResumePlayingCommand());
        }

        protected virtual void RegisterResumePlayingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the resume implementation to both player service types for
            // ResumePlayingCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<ResumePlayingCommandOptions>,
                TaskBased.IContextualCommand<ResumePlayingCommandOptions, Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // Same deferred adapter construction, resolving the resume services by the captured
            // key.
            var command = new ObsoleteLazyCommand<ResumePlayingCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<ResumePlayingCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<ResumePlayingCommandOptions, Bellelin.Player.API.IResult>>(key,
                        true),
                    IocService.Resolve<IExecutionCapable<ResumePlayingCommandOptions>>(key, true)));

            // Registers the resume wrapper instance under the ICommand shape.
            iocService.RegisterInstance<ICommand<ResumePlayingCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default resume implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIResumePlayingCommand()
        {
            return new[]
            {
                typeof(ResumePlayingCommand)
            };
        }

        /// <summary>
        /// Entry point for seeking backward.
        /// </summary>
        protected virtual void RegisterSeekBackwardPlayingPositionCommand(Services.IIocService iocService)
        {
            RegisterSeekBackwardPlayingPositionCommand(iocService, null,
                GetConcreteTypeOfISeekBackwardPlayingPositionCommand());
        }

        protected virtual void RegisterSeekBackwardPlayingPositionCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the backward-seek implementation for
            // SeekBackwardPlayingPositionCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>,
                TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions,
                    Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // Deferred adapter for backward seeking; nothing is resolved until the lazy command is
            // used.
            var command = new ObsoleteLazyCommand<SeekBackwardPlayingPositionCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<SeekBackwardPlayingPositionCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions,
                        Bellelin.Player.API.IResult>>(key, true),
                    IocService.Resolve<IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>(key, true)));

            // Registers the backward-seek wrapper instance.
            iocService.RegisterInstance<
                ICommand<SeekBackwardPlayingPositionCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default backward-seek implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfISeekBackwardPlayingPositionCommand()
        {
            return new[]
            {
                typeof(SeekBackwardPlayingPositionCommand)
            };
        }

        /// <summary>
        /// Entry point for seeking forward.
        /// </summary>
        protected virtual void RegisterSeekForwardPlayingPositionCommand(Services.IIocService iocService)
        {
            RegisterSeekForwardPlayingPositionCommand(iocService, null,
                GetConcreteTypeOfISeekForwardPlayingPositionCommand());
        }

        protected virtual void RegisterSeekForwardPlayingPositionCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the forward-seek implementation for SeekForwardPlayingPositionCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<SeekForwardPlayingPositionCommandOptions>,
                TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions,
                    Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // Deferred adapter for forward seeking, with the same key for both lookups.
            var command = new ObsoleteLazyCommand<SeekForwardPlayingPositionCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<SeekForwardPlayingPositionCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions,
                        Bellelin.Player.API.IResult>>(key, true),
                    IocService.Resolve<IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>(key, true)));

            // Registers the forward-seek wrapper instance.
            iocService.RegisterInstance<
                ICommand<SeekForwardPlayingPositionCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default forward-seek implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfISeekForwardPlayingPositionCommand()
        {
            return new[]
            {
                typeof(SeekForwardPlayingPositionCommand)
            };
        }

        /// <summary>
        /// Entry point for playing a recording; RegisterPlayerCommands calls it fifth, after play
        /// airing.
        /// </summary>
        protected virtual void RegisterPlayRecordingCommand(Services.IIocService iocService)
        {
            RegisterPlayRecordingCommand(iocService, null, GetConcreteTypeOfIPlayRecordingCommand());
        }

        protected virtual void RegisterPlayRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the play-recording implementation for PlayRecordingCommandOptions.
            iocService.RegisterType<
                IExecutionCapable<PlayRecordingCommandOptions>,
                TaskBased.IContextualCommand<PlayRecordingCommandOptions,
                    Bellelin.Player.API.IResult>>(key, true, concreteTypes);
            
            // Deferred adapter for playing a recording, following the same scheme as the other
            // player commands.
            var command = new ObsoleteLazyCommand<PlayRecordingCommandOptions, Task<Bellelin.Player.API.IResult>>(
                () => new ObsoleteTaskCommandAdapter<PlayRecordingCommandOptions, Bellelin.Player.API.IResult>(
                    IocService.Resolve<TaskBased.IContextualCommand<PlayRecordingCommandOptions,
                        Bellelin.Player.API.IResult>>(key,
                        true),
                    IocService.Resolve<IExecutionCapable<PlayRecordingCommandOptions>>(key, true)));

            // Registers the play-recording wrapper instance under the ICommand shape.
            iocService.RegisterInstance<
                ICommand<PlayRecordingCommandOptions, Task<Bellelin.Player.API.IResult>>>(command, key, true);
        }

        /// <summary>
        /// Default play-recording implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIPlayRecordingCommand()
        {
            return new[]
            {
                typeof(PlayRecordingCommand)
            };
        }

        #endregion //Player

        #region Recording

        /// <summary>
        /// Recording group, the largest one. Obsolete and current registrations of the same
        /// operation are both made, so old and new interfaces stay resolvable side by side.
        /// </summary>
        protected virtual void RegisterRecordingCommands(Services.IIocService iocService)
        {
            RegisterObsoleteGetRecordingCommand(iocService);
            RegisterGetRecordingCommand(iocService);
            RegisterGetRelatedRecordingsCommand(iocService);
            RegisterGetLatestRecordingsCommand(iocService);
            RegisterRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(iocService);
            RegisterRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(iocService);
            RegisterRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(iocService);
            RegisterRetrieveAndGroupRecordingsForAuthenticatedUserCommand(iocService);
            RegisterUnscheduleSeriesCommand(iocService);
            RegisterResumePlayRecordingCommand(iocService);
            RegisterPlayRecordingOnTVCommand(iocService);
            RegisterRetrieveRecordingQuotasCommand(iocService);
            RegisterMoveRecordingToLongTermConservationCommand(iocService);
            RegisterMoveRecordingAndRelatedRecordingsToLongTermConservationCommand(iocService);
            RegisterDeleteRecordingCommand(iocService);
            RegisterObsoleteDeleteRecordingCommand(iocService);
            RegisterDeleteRelatedRecordingsCommand(iocService);
            RegisterDeleteRecordingsCommand(iocService);
            RegisterGetRecordingsForAiringCommand(iocService);
            RegisterScheduleRecordingForUserCommand(iocService);
            RegisterObsoleteScheduleRecordingForUserCommand(iocService);
            RegisterUnscheduleRecordingCommand(iocService);
            RegisterObsoleteUnscheduleRecordingCommand(iocService);
        }

        /// <summary>
        /// Obsolete registration that does not follow the three-method pattern: the key and type
        /// list are written inline, so changing them means overriding this method itself.
        /// </summary>
        [Obsolete("2018/08/08 use the RegisterGetRecordingCommand instead", false)]
        protected virtual void RegisterObsoleteGetRecordingCommand(Services.IIocService iocService)
        {
            // Binds IGetRecordingCommand and ICommand of string to Task of IRecording to
            // GetRecordingCommand_IGetRecordingCommand.
            iocService.RegisterType<IGetRecordingCommand,
                ICommand<string,
                    Task<DomainModel.IRecording>>>(null, true, new[]
            {
                typeof(GetRecordingCommand_IGetRecordingCommand)
            });
        }

        /// <summary>
        /// Entry point for the current get-recording command.
        /// </summary>
        protected virtual void RegisterGetRecordingCommand(Services.IIocService iocService)
        {
            RegisterGetRecordingCommand(iocService, null, GetConcreteTypeOfIGetRecordingCommand());
        }

        protected virtual void RegisterGetRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Only the generic shape is bound, taking GetRecordingParameters rather than the
            // string used by the obsolete registration, so both can coexist.
            iocService.RegisterType<ICommand<GetRecordingParameters, Task<UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default get-recording implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetRecordingCommand()
        {
            return new[]
            {
                typeof(GetRecordingCommand)
            };
        }

        /// <summary>
        /// Entry point for related recordings.
        /// </summary>
        protected virtual void RegisterGetRelatedRecordingsCommand(Services.IIocService iocService)
        {
            RegisterGetRelatedRecordingsCommand(iocService, null, GetConcreteTypeOfIGetRelatedRecordingsCommand());
        }

        protected virtual void RegisterGetRelatedRecordingsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes a string and returns a Task of the RetrieveRelatedRecordingsForUser
            // ResponseModel.
            iocService.RegisterType<IGetRelatedRecordingsCommand,
                ICommand<string,
                    Task<UseCases.RetrieveRelatedRecordingsForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default related-recordings implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetRelatedRecordingsCommand()
        {
            return new[]
            {
                typeof(GetRelatedRecordingsCommand)
            };
        }

        /// <summary>
        /// Entry point for latest recordings.
        /// </summary>
        protected virtual void RegisterGetLatestRecordingsCommand(Services.IIocService iocService)
        {
            RegisterGetLatestRecordingsCommand(iocService, null, GetConcreteTypeOfIGetLatestRecordingsCommand());
        }

        protected virtual void RegisterGetLatestRecordingsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes an int and returns a Task of a domain result wrapping a collection of
            // IRecording.
            iocService.RegisterType<IGetLatestRecordingsCommand,
                ICommand<int,
                    Task<DomainModel.IDomainModelResult<System.Collections.Generic.ICollection<DomainModel.IRecording>>>
                >>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default latest-recordings implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetLatestRecordingsCommand()
        {
            return new[]
            {
                typeof(GetLatestRecordingsCommand)
            };
        }

        /// <summary>
        /// Entry point for grouped planned recordings.
        /// </summary>
        protected virtual void
            RegisterRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(Services.IIocService iocService)
        {
            RegisterRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(iocService, null,
                GetConcreteTypeOfIRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand());
        }

        protected virtual void RegisterRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes GetRecordingsFilterParameters, the same input as the executed-recordings
            // command, with its own ResponseModel.
            iocService.RegisterType<IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand,
                ICommand<GetRecordingsFilterParameters, Task<UseCases.RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel>>>(
                key, true, concreteTypes);
        }

        /// <summary>
        /// Default planned-recordings implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand()
        {
            return new[]
            {
                typeof(RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand)
            };
        }

        /// <summary>
        /// Entry point for grouped recordings with an InputModel.
        /// </summary>
        protected virtual void RegisterRetrieveAndGroupRecordingsForAuthenticatedUserCommand(
            Services.IIocService iocService)
        {
            RegisterRetrieveAndGroupRecordingsForAuthenticatedUserCommand(iocService, null,
                GetConcreteTypeOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand());
        }

        protected virtual void RegisterRetrieveAndGroupRecordingsForAuthenticatedUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Only the generic shape is bound, with the use case's own InputModel and
            // ResponseModel.
            iocService.RegisterType<
                ICommand<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel,
                    Task<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default grouped-recordings implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand()
        {
            return new[]
            {
                typeof(RetrieveAndGroupRecordingsForAuthenticatedUserCommand)
            };
        }

        /// <summary>
        /// Entry point for grouped executed recordings.
        /// </summary>
        protected virtual void
            RegisterRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(Services.IIocService iocService)
        {
            RegisterRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(iocService, null,
                GetConcreteTypeOfIRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand());
        }

        protected virtual void RegisterRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Shares GetRecordingsFilterParameters with the planned version; the ResponseModel
            // type keeps the generic registrations apart.
            iocService.RegisterType<IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand,
                ICommand<GetRecordingsFilterParameters,
                    Task<UseCases.RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default executed-recordings implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand()
        {
            return new[]
            {
                typeof(RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand)
            };
        }

        /// <summary>
        /// Entry point for filtering already grouped recordings.
        /// </summary>
        protected virtual void
            RegisterRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(Services.IIocService iocService)
        {
            RegisterRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(iocService, null,
                GetConcreteTypeOfIRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand());
        }

        protected virtual void RegisterRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds the named interface and the generic shape over the
            // RetrieveAndFilterGroupedRecordingsForAuthenticatedUser InputModel and ResponseModel.
            iocService.RegisterType<IRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand,
                ICommand<UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.InputModel,
                    Task<UseCases.RetrieveAndFilterGroupedRecordingsForAuthenticatedUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default filter-grouped implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand()
        {
            return new[]
            {
                typeof(RetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand)
            };
        }

        /// <summary>
        /// Entry point for unscheduling a recording.
        /// </summary>
        protected virtual void RegisterUnscheduleRecordingCommand(Services.IIocService iocService)
        {
            RegisterUnscheduleRecordingCommand(iocService, null, GetConcreteTypeOfIUnscheduleRecordingCommand());
        }

        protected virtual void RegisterUnscheduleRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Generic shape only: IRecording input, UnscheduleRecording ResponseModel output.
            iocService.RegisterType<
                ICommand<DomainModel.IRecording, Task<UseCases.UnscheduleRecording.ResponseModel>>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypeOfIUnscheduleRecordingCommand()
        {
            // Two types, UnscheduleRecordingCommand and MonitoredUnscheduleRecordingCommand, are
            // passed for the one service type; the container decides how both are used.
            return new[]
            {
                typeof(UnscheduleRecordingCommand), typeof(MonitoredUnscheduleRecordingCommand)
            };
        }

        /// <summary>
        /// Obsolete counterpart still called by RegisterRecordingCommands.
        /// </summary>
        [Obsolete("2018/08/08: Use RegisterUnscheduleRecordingCommand instead.")]
        protected virtual void RegisterObsoleteUnscheduleRecordingCommand(Services.IIocService iocService)
        {
            RegisterObsoleteUnscheduleRecordingCommand(iocService, null,
                GetConcreteTypeOfObsoleteIUnscheduleRecordingCommand());
        }

        [Obsolete("2018/08/08: Use RegisterUnscheduleRecordingCommand instead.")]
        protected virtual void RegisterObsoleteUnscheduleRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Binds only the old named interface, separate from the generic shape above.
            iocService.RegisterType<IUnscheduleRecordingCommand>(key, true, concreteTypes);
        }

        /// <summary>
        /// Obsolete default list holding ObsoleteUnscheduleRecordingCommand.
        /// </summary>
        [Obsolete("2018/08/08: Use GetConcreteTypeOfIUnscheduleRecordingCommand instead.")]
        protected virtual Type[] GetConcreteTypeOfObsoleteIUnscheduleRecordingCommand()
        {
            return new[]
            {
                typeof(ObsoleteUnscheduleRecordingCommand)
            };
        }

        /// <summary>
        /// Obsolete and still called from the recording group.
        /// </summary>
        [Obsolete("2018/08/08 no replacement as there is no purpose for this registration", false)]
        protected virtual void RegisterResumePlayRecordingCommand(Services.IIocService iocService)
        {
            RegisterResumePlayRecordingCommand(iocService, null, GetConcreteTypeOfIResumePlayRecordingCommand());
        }

        [Obsolete("2018/08/08 no replacement as there is no purpose for this registration", false)]
        protected virtual void RegisterResumePlayRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Named interface only.
            iocService.RegisterType<IResumePlayRecordingCommand>(key, true, concreteTypes);
        }

        /// <summary>
        /// Obsolete default list for resuming a recording.
        /// </summary>
        [Obsolete("2018/08/08 no replacement as there is no purpose for this registration", false)]
        protected virtual Type[] GetConcreteTypeOfIResumePlayRecordingCommand()
        {
            return new[]
            {
                typeof(ResumePlayRecordingCommand)
            };
        }

        /// <summary>
        /// Obsolete and still called from the recording group.
        /// </summary>
        [Obsolete("2018/08/08 no replacement as there is no purpose for this registration", false)]
        protected virtual void RegisterPlayRecordingOnTVCommand(Services.IIocService iocService)
        {
            RegisterPlayRecordingOnTVCommand(iocService, null, GetConcreteTypeOfIPlayRecordingOnTVCommand());
        }

        [Obsolete("2018/08/08 no replacement as there is no purpose for this registration", false)]
        protected virtual void RegisterPlayRecordingOnTVCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Named interface only.
            iocService.RegisterType<IPlayRecordingOnTVCommand>(key, true, concreteTypes);
        }

        /// <summary>
        /// Obsolete default list for playing a recording on TV.
        /// </summary>
        [Obsolete("2018/08/08 no replacement as there is no purpose for this registration", false)]
        protected virtual Type[] GetConcreteTypeOfIPlayRecordingOnTVCommand()
        {
            return new[]
            {
                typeof(PlayRecordingOnTVCommand)
            };
        }

        /// <summary>
        /// Obsolete series unscheduling, still called by the recording group.
        /// </summary>
        [Obsolete("2018/08/08 will be removed. Use RegisterSeriesDetailCancelCommand instead", false)]
        protected virtual void RegisterUnscheduleSeriesCommand(Services.IIocService iocService)
        {
            RegisterUnscheduleSeriesCommand(iocService, null, GetConcreteTypeOfIUnscheduleSeriesCommand());
        }

        [Obsolete("2018/08/08 will be removed. Use RegisterSeriesDetailCancelCommand instead", false)]
        protected virtual void RegisterUnscheduleSeriesCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes an ISeriesDetail and returns a Task of the UnscheduleSeriesRecording
            // ResponseModel.
            iocService.RegisterType<IUnscheduleSeriesRecordingCommand,
                ICommand<DomainModel.ISeriesDetail,
                    Task<UseCases.UnscheduleSeriesRecording.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Obsolete default list holding UnscheduleSeriesRecordingCommand.
        /// </summary>
        [Obsolete("2018/08/08 will be removed. Use GetConcreteTypeOfICommandForUseCaseCancelSerieForUser instead",
            false)]
        protected virtual Type[] GetConcreteTypeOfIUnscheduleSeriesCommand()
        {
            return new[]
            {
                typeof(UnscheduleSeriesRecordingCommand)
            };
        }

        /// <summary>
        /// Entry point for recording quotas.
        /// </summary>
        protected virtual void RegisterRetrieveRecordingQuotasCommand(Services.IIocService iocService)
        {
            RegisterRetrieveRecordingQuotasCommand(iocService, null, GetConcreteTypeOfIRetrieveRecordingQuotasCommand());
        }

        protected virtual void RegisterRetrieveRecordingQuotasCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of a collection of IRecordingQuota directly.
            iocService.RegisterType<IRetrieveRecordingQuotasCommand,
                ICommandWithResult<Task<System.Collections.Generic.ICollection<DomainModel.IRecordingQuota>>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default quotas implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIRetrieveRecordingQuotasCommand()
        {
            return new[]
            {
                typeof(RetrieveRecordingQuotasCommand)
            };
        }

        /// <summary>
        /// Entry point for moving one recording to long-term conservation.
        /// </summary>
        protected virtual void RegisterMoveRecordingToLongTermConservationCommand(Services.IIocService iocService)
        {
            RegisterMoveRecordingToLongTermConservationCommand(iocService, null,
                GetConcreteTypeOfIMoveRecordingToLongTermConservationCommand());
        }

        protected virtual void RegisterMoveRecordingToLongTermConservationCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // IRecording input; the related-recordings variant shares this input and differs by
            // ResponseModel.
            iocService.RegisterType<IMoveRecordingToLongTermConservationCommand,
                ICommand<DomainModel.IRecording,
                    Task<UseCases.MoveRecordingToLongTermConservationForAuthenticatedUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default single-move implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIMoveRecordingToLongTermConservationCommand()
        {
            return new[]
            {
                typeof(MoveRecordingToLongTermConservationCommand)
            };
        }

        /// <summary>
        /// Entry point for moving a recording together with its related recordings.
        /// </summary>
        protected virtual void RegisterMoveRecordingAndRelatedRecordingsToLongTermConservationCommand(
            Services.IIocService iocService)
        {
            RegisterMoveRecordingAndRelatedRecordingsToLongTermConservationCommand(iocService, null,
                GetConcreteTypeOfIMoveRecordingAndRelatedRecordingsToLongTermConservationCommand());
        }

        protected virtual void RegisterMoveRecordingAndRelatedRecordingsToLongTermConservationCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // The ResponseModel type name is split across two lines but refers to one nested type.
            iocService.RegisterType<IMoveRecordingAndRelatedRecordingsToLongTermConservationCommand,
                ICommand<DomainModel.IRecording,
                    Task<UseCases.MoveRecordingAndRelatedRecordingsToLongTermConservationForAuthenticatedUser.
                        ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default move-with-related implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIMoveRecordingAndRelatedRecordingsToLongTermConservationCommand()
        {
            return new[]
            {
                typeof(MoveRecordingAndRelatedRecordingsToLongTermConservationCommand)
            };
        }

        /// <summary>
        /// Entry point for deleting one recording.
        /// </summary>
        protected virtual void RegisterDeleteRecordingCommand(Services.IIocService iocService)
        {
            RegisterDeleteRecordingCommand(iocService, null, GetConcreteTypeOfIDeleteRecordingCommand());
        }

        protected virtual void RegisterDeleteRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Generic shape only, with an IRecording input and the DeleteRecordingForUser
            // ResponseModel.
            iocService.RegisterType<ICommand<DomainModel.IRecording, Task<UseCases.DeleteRecordingForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypeOfIDeleteRecordingCommand()
        {
            // Plain and Monitored delete types, both passed for the one service type.
            return new[]
            {
                typeof(DeleteRecordingCommand), typeof(MonitoredDeleteRecordingCommand)
            };
        }

        /// <summary>
        /// Obsolete delete registration, still called by the recording group.
        /// </summary>
        [Obsolete("2018/08/08: Use RegisterDeleteRecordingCommand instead.")]
        protected virtual void RegisterObsoleteDeleteRecordingCommand(Services.IIocService iocService)
        {
            RegisterObsoleteDeleteRecordingCommand(iocService, null, GetConcreteTypeOfObsoleteIDeleteRecordingCommand());
        }

        [Obsolete("2018/08/08: Use RegisterDeleteRecordingCommand instead.")]
        protected virtual void RegisterObsoleteDeleteRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Named interface only, kept apart from the generic delete shape.
            iocService.RegisterType<IDeleteRecordingCommand>(key, true, concreteTypes);
        }

        /// <summary>
        /// Obsolete default list holding ObsoleteDeleteRecordingCommand.
        /// </summary>
        [Obsolete("2018/08/08: Use GetConcreteTypeOfIDeleteRecordingCommand instead.")]
        protected virtual Type[] GetConcreteTypeOfObsoleteIDeleteRecordingCommand()
        {
            return new[]
            {
                typeof(ObsoleteDeleteRecordingCommand)
            };
        }

        /// <summary>
        /// The getter used here is GetConcreteTypeOfIDeleteRecordingsCommand; an override meant for
        /// this related-recordings registration must target that name.
        /// </summary>
        protected virtual void RegisterDeleteRelatedRecordingsCommand(Services.IIocService iocService)
        {
            RegisterDeleteRelatedRecordingsCommand(iocService, null, GetConcreteTypeOfIDeleteRecordingsCommand());
        }

        protected virtual void RegisterDeleteRelatedRecordingsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // IRecording input, DeleteAllRecordingsForUser ResponseModel output, plus the named
            // IDeleteRecordingsCommand interface.
            iocService.RegisterType<IDeleteRecordingsCommand,
                ICommand<DomainModel.IRecording, Task<UseCases.DeleteAllRecordingsForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Returns the related-delete command and its Monitored counterpart.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIDeleteRecordingsCommand()
        {
            return new[]
            {
                typeof(DeleteRelatedRecordingsCommand), typeof(MonitoredDeleteRelatedRecordingsCommand)
            };
        }

        protected virtual void RegisterDeleteRecordingsCommand(Services.IIocService iocService)
        {
            RegisterDeleteRecordingsCommand(iocService, null, GetConcreteTypeOfDeleteRecordingsCommand());
        }

        protected virtual void RegisterDeleteRecordingsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes an enumerable of IRecording, which distinguishes it from the single-recording
            // delete registrations.
            iocService.RegisterType<
                ICommand<System.Collections.Generic.IEnumerable<DomainModel.IRecording>,
                    Task<UseCases.DeleteRecordingsForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        protected virtual Type[] GetConcreteTypeOfDeleteRecordingsCommand()
        {
            // The Monitored type is generic and is closed here over the same input and
            // ResponseModel types as the service type above.
            return new[]
            {
                typeof(DeleteRecordingsCommand),
                typeof(MonitoredDeleteRecordingsCommand<System.Collections.Generic.IEnumerable<DomainModel.IRecording>,
                    UseCases.DeleteRecordingsForUser.ResponseModel>)
            };
        }

        /// <summary>
        /// Entry point for recordings linked to an airing.
        /// </summary>
        protected virtual void RegisterGetRecordingsForAiringCommand(Services.IIocService iocService)
        {
            RegisterGetRecordingsForAiringCommand(iocService, null, GetConcreteTypeOfIGetRecordingsForAiringCommand());
        }

        protected virtual void RegisterGetRecordingsForAiringCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // IAiring input; the Task holds a domain result wrapping a collection of IRecording.
            iocService.RegisterType<IGetRecordingsForAiringCommand,
                ICommand<DomainModel.IAiring,
                    Task<DomainModel.IDomainModelResult<
                        System.Collections.Generic.ICollection<DomainModel.IRecording>>>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default recordings-for-airing implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetRecordingsForAiringCommand()
        {
            return new[]
            {
                typeof(GetRecordingsForAiringCommand)
            };
        }

        /// <summary>
        /// Entry point for scheduling a recording.
        /// </summary>
        protected virtual void RegisterScheduleRecordingForUserCommand(Services.IIocService iocService)
        {
            RegisterScheduleRecordingForUserCommand(iocService, null,
                GetConcreteTypeOfIScheduleRecordingForUserCommand());
        }

        protected virtual void RegisterScheduleRecordingForUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Generic shape only: IAiring input, ScheduleRecordingForUser ResponseModel output.
            iocService.RegisterType<
                ICommand<DomainModel.IAiring, Task<UseCases.ScheduleRecordingForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        protected virtual Type[] GetConcreteTypeOfIScheduleRecordingForUserCommand()
        {
            // Plain and Monitored schedule types for the single service type.
            return new[]
            {
                typeof(ScheduleRecordingForUserCommand), typeof(MonitoredScheduleRecordingForUserCommand)
            };
        }

        /// <summary>
        /// Obsolete schedule registration, still run after the current one.
        /// </summary>
        [Obsolete("2018/08/08: Use RegisterScheduleRecordingForUserCommand instead.")]
        protected virtual void RegisterObsoleteScheduleRecordingForUserCommand(Services.IIocService iocService)
        {
            RegisterObsoleteScheduleRecordingForUserCommand(iocService, null,
                GetConcreteTypeOfObsoleteIScheduleRecordingForUserCommand());
        }

        [Obsolete("2018/08/08: Use RegisterScheduleRecordingForUserCommand instead.")]
        protected virtual void RegisterObsoleteScheduleRecordingForUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Named interface only.
            iocService.RegisterType<IScheduleRecordingForUserCommand>(key, true, concreteTypes);
        }

        /// <summary>
        /// Obsolete default list holding ObsoleteScheduleRecordingForUserCommand.
        /// </summary>
        [Obsolete("2018/08/08: Use GetConcreteTypeOfIScheduleRecordingForUserCommand instead.")]
        protected virtual Type[] GetConcreteTypeOfObsoleteIScheduleRecordingForUserCommand()
        {
            return new[]
            {
                typeof(ObsoleteScheduleRecordingForUserCommand)
            };
        }

        #endregion

        #region Series Detail

        /// <summary>
        /// Series-detail group: retrieve, cancel, update, schedule series recording, then details
        /// for an airing.
        /// </summary>
        protected virtual void RegisterSeriesDetailCommands(Services.IIocService iocService)
        {
            RegisterRetrieveSeriesDetailCommand(iocService);
            RegisterSeriesDetailCancelCommand(iocService);
            RegisterSeriesDetailUpdateCommand(iocService);
            RegisterSerieRecordingCommand(iocService);
            RegisterGetSerieDetailsForAiringCommand(iocService);
        }

        /// <summary>
        /// Entry point for retrieving series detail.
        /// </summary>
        protected virtual void RegisterRetrieveSeriesDetailCommand(Services.IIocService iocService)
        {
            RegisterRetrieveSeriesDetailCommand(iocService, null,
                GetConcreteTypeOfICommandForUseCaseRetrieveSeriesDetailForUser());
        }

        protected virtual void RegisterRetrieveSeriesDetailCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // IAiring input, RetrieveSeriesDetailForUser ResponseModel output.
            iocService.RegisterType<IRetrieveSeriesDetailCommand,
                ICommand<DomainModel.IAiring,
                    Task<UseCases.RetrieveSeriesDetailForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default retrieve-series implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfICommandForUseCaseRetrieveSeriesDetailForUser()
        {
            return new[]
            {
                typeof(RetrieveSeriesDetailCommand)
            };
        }

        /// <summary>
        /// Entry point for cancelling a series; the obsolete unschedule-series registration names
        /// this as its replacement.
        /// </summary>
        protected virtual void RegisterSeriesDetailCancelCommand(Services.IIocService iocService)
        {
            RegisterSeriesDetailCancelCommand(iocService, null, GetConcreteTypeOfICommandForUseCaseCancelSerieForUser());
        }

        protected virtual void RegisterSeriesDetailCancelCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // IAiring input here, whereas the obsolete unschedule-series command took an
            // ISeriesDetail.
            iocService.RegisterType<
                ICancelSeriesDetailCommand,
                ICommand<DomainModel.IAiring,
                    Task<UseCases.CancelSeriesForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Returns CancelSeriesDetailCommand and MonitoredUnscheduleSeriesRecordingForUserCommand
        /// for the one registration.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfICommandForUseCaseCancelSerieForUser()
        {
            return new[]
            {
                typeof(CancelSeriesDetailCommand), typeof(MonitoredUnscheduleSeriesRecordingForUserCommand)
            };
        }

        /// <summary>
        /// Entry point for updating series options.
        /// </summary>
        protected virtual void RegisterSeriesDetailUpdateCommand(Services.IIocService iocService)
        {
            RegisterSeriesDetailUpdateCommand(iocService, null,
                GetConcreteTypeOfICommandForUseCaseUpdateSerieOptionsForUser());
        }

        protected virtual void RegisterSeriesDetailUpdateCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Takes an ISeriesDetail and returns a Task of the UpdateSerieOptionsForUser
            // ResponseModel.
            iocService.RegisterType<ISeriesDetailUpdateCommand, ICommand<DomainModel.ISeriesDetail, Task<UseCases.UpdateSerieOptionsForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default series-update implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfICommandForUseCaseUpdateSerieOptionsForUser()
        {
            return new[]
            {
                typeof(SeriesDetailUpdateCommand)
            };
        }

        /// <summary>
        /// Entry point for scheduling a series recording.
        /// </summary>
        protected virtual void RegisterSerieRecordingCommand(Services.IIocService iocService)
        {
            RegisterSerieRecordingCommand(iocService, null,
                GetConcreteTypeOfICommandForUseCaseScheduleSerieRecordingForUser());
        }

        protected virtual void RegisterSerieRecordingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Three service types: the named interface, an ICommand taking an IAiring, and an
            // ICommand taking the use case's InputModel, all returning the same ResponseModel, so
            // the listed types must support both inputs.
            iocService.RegisterType<
                IScheduleSeriesRecordingForUserCommand,
                ICommand<DomainModel.IAiring, Task<UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>,
                ICommand<UseCases.ScheduleSeriesRecordingForUser.InputModel,
                    Task<UseCases.ScheduleSeriesRecordingForUser.ResponseModel>>>(
                key, true, concreteTypes);
        }

        /// <summary>
        /// Plain and Monitored series-schedule types.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfICommandForUseCaseScheduleSerieRecordingForUser()
        {
            return new[]
            {
                typeof(ScheduleSeriesRecordingForUserCommand), typeof(MonitoredScheduleSeriesRecordingForUserCommand)
            };
        }

        /// <summary>
        /// Entry point for series details of an airing.
        /// </summary>
        protected virtual void RegisterGetSerieDetailsForAiringCommand(Services.IIocService iocService)
        {
            RegisterGetSerieDetailsForAiringCommand(iocService, null,
                GetConcreteTypeOfIGetSerieDetailsForAiringCommand());
        }

        protected virtual void RegisterGetSerieDetailsForAiringCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Generic shape only; the Task holds a domain result wrapping an ISeriesDetail.
            iocService.RegisterType<ICommand<DomainModel.IAiring,
                Task<DomainModel.IDomainModelResult<DomainModel.ISeriesDetail>>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default series-details-for-airing implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetSerieDetailsForAiringCommand()
        {
            return new[]
            {
                typeof(GetSerieDetailsForAiringCommand)
            };
        }

        #endregion // Series Detail

        /// <summary>
        /// Account group: retrieve, prefilled, list, select after prompt, switch, then select.
        /// </summary>
        protected virtual void RegisterAccountCommands(Services.IIocService iocService)
        {
            RegisterRetrieveAccountsCommand(iocService);
            RegisterGetPrefilledAccountsCommand(iocService);
            RegisterGetAccountsCommand(iocService);
            RegisterSelectAccountAfterAccountSelectionIsPromptedForUserCommand(iocService);
            RegisterSwitchAccountForUserCommand(iocService);
            RegisterSelectAccountCommand(iocService);
        }

        /// <summary>
        /// Entry point for retrieving accounts.
        /// </summary>
        protected virtual void RegisterRetrieveAccountsCommand(Services.IIocService iocService)
        {
            RegisterRetrieveAccountsCommand(iocService, null, GetConcreteTypeOfIRetrieveAccountsCommand());
        }

        protected virtual void RegisterRetrieveAccountsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of the RetrieveAccounts ResponseModel.
            iocService.RegisterType<IRetrieveAccountsCommand,
                ICommandWithResult<Task<UseCases.RetrieveAccounts.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default retrieve-accounts implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIRetrieveAccountsCommand()
        {
            return new[]
            {
                typeof(RetrieveAccountsCommand)
            };
        }

        /// <summary>
        /// Entry point for prefilled accounts.
        /// </summary>
        protected virtual void RegisterGetPrefilledAccountsCommand(Services.IIocService iocService)
        {
            RegisterGetPrefilledAccountsCommand(iocService, null, GetConcreteTypeOfIGetPrefilledAccountsCommand());
        }

        protected virtual void RegisterGetPrefilledAccountsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Singleton-style registration whose result, GetPrefilledAccountsResponseModel, is
            // returned directly rather than inside a Task.
            iocService.RegisterSingletonType<IGetPrefilledAccountsCommand,
                ICommandWithResult<ResponseModels.GetPrefilledAccountsResponseModel>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default prefilled-accounts implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetPrefilledAccountsCommand()
        {
            return new[]
            {
                typeof(GetPrefilledAccountsCommand)
            };
        }

        /// <summary>
        /// Entry point for the account list.
        /// </summary>
        protected virtual void RegisterGetAccountsCommand(Services.IIocService iocService)
        {
            RegisterGetAccountsCommand(iocService, null, GetConcreteTypeOfIGetAccountsCommand());
        }

        protected virtual void RegisterGetAccountsCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of GetAccountsResponseModel from ResponseModels,
            // not a use-case type.
            iocService.RegisterType<IGetAccountsCommand,
                ICommandWithResult<Task<ResponseModels.GetAccountsResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default accounts implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfIGetAccountsCommand()
        {
            return new[]
            {
                typeof(GetAccountsCommand)
            };
        }

        /// <summary>
        /// Entry point for switching account.
        /// </summary>
        protected virtual void RegisterSwitchAccountForUserCommand(Services.IIocService iocService)
        {
            RegisterSwitchAccountForUserCommand(iocService, null, GetConcreteTypeOfISwitchAccountForUserCommand());
        }

        protected virtual void RegisterSwitchAccountForUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // IAccount input, SwitchAccountForUser ResponseModel output.
            iocService.RegisterType<ISwitchAccountForUserCommand,
                ICommand<DomainModel.IAccount, Task<UseCases.SwitchAccountForUser.ResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default switch-account implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfISwitchAccountForUserCommand()
        {
            return new[]
            {
                typeof(SwitchAccountForUserCommand)
            };
        }

        /// <summary>
        /// Entry point for selecting an account after the prompt.
        /// </summary>
        protected virtual void RegisterSelectAccountAfterAccountSelectionIsPromptedForUserCommand(
            Services.IIocService iocService)
        {
            RegisterSelectAccountAfterAccountSelectionIsPromptedForUserCommand(iocService, null,
                GetConcreteTypeOfISelectAccountAfterAccountSelectionIsPromptedForUserCommand());
        }

        protected virtual void RegisterSelectAccountAfterAccountSelectionIsPromptedForUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // IAccount input; its ResponseModel differs from the switch and select commands, so
            // the three generic registrations stay distinct.
            iocService.RegisterType<ISelectAccountAfterAccountSelectionIsPromptedForUserCommand,
                ICommand<DomainModel.IAccount, Task<UseCases.SelectAccountAfterAccountSelectionIsPromptedForUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default prompted-selection implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfISelectAccountAfterAccountSelectionIsPromptedForUserCommand()
        {
            return new[]
            {
                typeof(SelectAccountAfterAccountSelectionIsPromptedForUserCommand)
            };
        }

        /// <summary>
        /// Entry point for selecting an account.
        /// </summary>
        protected virtual void RegisterSelectAccountCommand(Services.IIocService iocService)
        {
            RegisterSelectAccountCommand(iocService, null, GetConcreteTypeOfISelectAccountCommand());
        }

        protected virtual void RegisterSelectAccountCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered through RegisterSingletonType; IAccount input, Task of
            // SelectAccountResponseModel output.
            iocService.RegisterSingletonType<ISelectAccountCommand,
                ICommand<DomainModel.IAccount, Task<ResponseModels.SelectAccountResponseModel>>>(key, true,
                concreteTypes);
        }

        /// <summary>
        /// Default select-account implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfISelectAccountCommand()
        {
            return new[]
            {
                typeof(SelectAccountCommand)
            };
        }

        /// <summary>
        /// User group, holding only log-off.
        /// </summary>
        protected virtual void RegisterUserCommands(Services.IIocService iocService)
        {
            RegisterLogOffUserCommand(iocService);
        }

        /// <summary>
        /// Entry point for logging off.
        /// </summary>
        protected virtual void RegisterLogOffUserCommand(Services.IIocService iocService)
        {
            RegisterLogOffUserCommand(iocService, null, GetConcreteTypeOfILogOffUserCommand());
        }

        protected virtual void RegisterLogOffUserCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Input-free command returning a Task of the LogOffUser ResponseModel.
            iocService.RegisterType<ILogOffUserCommand,
                ICommandWithResult<Task<UseCases.LogOffUser.ResponseModel>>>(key, true, concreteTypes);
        }

        /// <summary>
        /// Default log-off implementation list.
        /// </summary>
        protected virtual Type[] GetConcreteTypeOfILogOffUserCommand()
        {
            return new[]
            {
                typeof(LogOffUserCommand)
            };
        }

        /// <summary>
        /// App-rating group, holding one command.
        /// </summary>
        protected virtual void RegisterAppRatingCommands(Services.IIocService iocService)
        {
            RegisterSendAppRatingCommand(iocService);
        }

        /// <summary>
        /// Entry point for sending an app rating.
        /// </summary>
        protected virtual void RegisterSendAppRatingCommand(Services.IIocService iocService)
        {
            RegisterSendAppRatingCommand(iocService, null, GetConcreteTypesOfISendAppRatingCommand());
        }

        protected virtual void RegisterSendAppRatingCommand(
            Services.IIocService iocService, string key, params Type[] concreteTypes)
        {
            // Registered through RegisterSingletonType; takes the SendAppRatingForUser
            // RequestModel and returns a Task of its ResponseModel.
            iocService.RegisterSingletonType<ISendAppRatingCommand,
                ICommand<UseCases.SendAppRatingForUser.RequestModel, Task<UseCases.SendAppRatingForUser.ResponseModel>>>(
                key, true, concreteTypes);
        }

        /// <summary>
        /// Default app-rating implementation list, the last registration Register reaches through
        /// RegisterAppRatingCommands.
        /// </summary>
        protected virtual Type[] GetConcreteTypesOfISendAppRatingCommand()
        {
            return new[]
            {
                typeof(SendAppRatingCommand)
            };
        }
    }
}
