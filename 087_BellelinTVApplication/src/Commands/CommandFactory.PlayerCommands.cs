/*
 * Registers the player commands with the IoC container and builds each command only when it is
 * resolved. Each Register method binds the command contracts for one options type to a factory
 * lambda twice, once plainly and once with an extra identifier argument. All but the trailer
 * registration point at a private GetConcreteInstanceOf method, which resolves the publisher and
 * converters from IocService at call time and passes them to the command's constructor. Because
 * dependencies are resolved inside the lambdas, they only need to be registered before a command
 * is first resolved, not before these Register methods run. RegisterRecordingCommands runs the
 * recording registrations in a fixed order.
 */
namespace Bellelin.TV.Application.Commands
{
    using Bellelin.Core.InversionOfControl;
    using System;
    using System.Threading;


    /// <summary>
    /// A central factory for the lazy initialization and registration of various commands.
    /// </summary>
    public partial class CommandFactory
    {
        /// <summary>
        /// Builds a PlayChannelCommand from the publisher and four converters. No registration in
        /// this part of the class calls this method, so it is only reached through other members of
        /// CommandFactory.
        /// </summary>
        private PlayChannelCommand GetConcreteInstanceOfPlayChannelCommand()
        {
            // Reads the IocService property once, so every dependency below is resolved from the
            // same container reference for this one build.
            var iocService = IocService;

            // Resolves the task-based publisher that the command is given. Whether this is a
            // shared or a fresh publisher depends on how IPublisher was registered in the
            // container.
            var publisher = iocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();

            // Only the first converter turns the player-side IPlayableItem into a domain IChannel.
            // The other three map domain channel, airing and program objects to their
            // Messages.Model counterparts.
            var convertPlayableItemToChannelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<global::Bellelin.Player.API.IPlayableItem, DomainModel.IChannel>>();
            var convertChannelToMessageChannelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IChannel, Messages.Model.Channel>>();
            var convertAiringToMessageAiringConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IAiring, Messages.Model.Airing>>();
            var convertProgramToMessageProgramConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IProgram, Messages.Model.Program>>();

            // Arguments follow PlayChannelCommand's constructor: publisher, playable-to-channel,
            // then the channel, airing and program message converters.
            return new PlayChannelCommand(
                            publisher,
                            convertPlayableItemToChannelConverter,
                            convertChannelToMessageChannelConverter,
                            convertAiringToMessageAiringConverter,
                            convertProgramToMessageProgramConverter);
        }


        #region PlayAiringCommand
        /// <summary>
        /// Binds three contracts for PlayAiringCommandOptions: IExecutionCapable, the task-based
        /// IContextualCommand returning IResult, and ICommand returning Task&lt;IResult&gt;. Each
        /// contract is bound to a lambda that builds a new PlayAiringCommand, so two contracts
        /// resolved separately never share an instance.
        /// </summary>
        protected virtual void RegisterPlayAiringCommand(IIoCService iocService)
        {
            // The lambda captures this and calls back into the factory when the container invokes
            // it. The iocService parameter is used only to register; the build itself resolves
            // from the IocService property.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayAiringCommandOptions>>(() => this.GetConcreteInstanceOfPlayAiringCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayAiringCommand());
            iocService.Register<Bellelin.Core.Commands.ICommand<PlayAiringCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfPlayAiringCommand());

            // Repeats the three bindings, passing PlayAiringCommand as an extra argument after the
            // factory. Each contract is therefore available both without and with that identifier,
            // and both paths run the same build method.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayAiringCommandOptions>>(() => this.GetConcreteInstanceOfPlayAiringCommand(), PlayAiringCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayAiringCommand(), PlayAiringCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<PlayAiringCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfPlayAiringCommand(), PlayAiringCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="PlayAiringCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private PlayAiringCommand GetConcreteInstanceOfPlayAiringCommand()
        {
            // Dependencies are resolved here on every build rather than captured at registration.
            // A converter registered or replaced after RegisterPlayAiringCommand ran is still
            // picked up.
            var iocService = IocService;

            var publisher = iocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();

            // The entry converter produces a domain IAiring from the IPlayableItem handed to the
            // player. The remaining converters map airing, channel and program to message models.
            var convertPlayableItemToAiringConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<global::Bellelin.Player.API.IPlayableItem, DomainModel.IAiring>>();
            var convertAiringToMessageAiringConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IAiring, Messages.Model.Airing>>();
            var convertChannelToMessageChannelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IChannel, Messages.Model.Channel>>();
            var convertProgramToMessageProgramConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IProgram, Messages.Model.Program>>();

            // Argument order follows PlayAiringCommand's constructor. It places the airing message
            // converter before the channel one, which is the reverse of PlayChannelCommand's
            // order, so keep each list matched to its own constructor when editing.
            return new PlayAiringCommand(
                            publisher,
                            convertPlayableItemToAiringConverter,
                            convertAiringToMessageAiringConverter,
                            convertChannelToMessageChannelConverter,
                            convertProgramToMessageProgramConverter);
        }
        #endregion


        #region PlayVODCommand
        /// <summary>
        /// Binds two contracts for PlayVODCommandOptions: IExecutionCapable and the task-based
        /// IContextualCommand. Unlike the airing and playback-control commands, no ICommand&lt;...,
        /// Task&lt;IResult&gt;&gt; binding is made here, so resolving that contract for VOD options
        /// does not reach this factory.
        /// </summary>
        protected virtual void RegisterPlayVODCommand(IIoCService iocService)
        {
            // Each resolve builds a new PlayVODCommand through the lambda below.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayVODCommandOptions>>(() => this.GetConcreteInstanceOfPlayVODCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayVODCommand());

            // Registers the same two contracts again with PlayVODCommand as the extra identifier
            // argument.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayVODCommandOptions>>(() => this.GetConcreteInstanceOfPlayVODCommand(), PlayVODCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayVODCommand(), PlayVODCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="PlayVODCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private PlayVODCommand GetConcreteInstanceOfPlayVODCommand()
        {
            // This command takes no publisher; its only dependency is a single converter.
            var iocService = IocService;

            // Resolves the converter from IPlayableItem to the domain IVOD on every build.
            var convertPlayableItemToVODConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<global::Bellelin.Player.API.IPlayableItem, DomainModel.IVOD>>();

            return new PlayVODCommand(
                            convertPlayableItemToVODConverter);
        }
        #endregion


        #region PlayVODVariantCommand
        /// <summary>
        /// Binds the VOD-variant options to IExecutionCapable and IContextualCommand, both plainly
        /// and with PlayVODVariantCommand as the identifier, following the same two-contract
        /// pattern as PlayVODCommand.
        /// </summary>
        protected virtual void RegisterPlayVODVariantCommand(IIoCService iocService)
        {
            // Each resolve goes through GetConcreteInstanceOfPlayVODVariantCommand and yields a
            // new command.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayVODVariantCommandOptions>>(() => this.GetConcreteInstanceOfPlayVODVariantCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODVariantCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayVODVariantCommand());

            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayVODVariantCommandOptions>>(() => this.GetConcreteInstanceOfPlayVODVariantCommand(), PlayVODVariantCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODVariantCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayVODVariantCommand(), PlayVODVariantCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="PlayVODVariantCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private PlayVODVariantCommand GetConcreteInstanceOfPlayVODVariantCommand()
        {
            var iocService = IocService;

            // The target type is VODCatalog.API.IVODVariant rather than a DomainModel type, so
            // this converter must be registered for that exact closed generic or resolution fails.
            var convertPlayableItemToVODVariantConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<global::Bellelin.Player.API.IPlayableItem, VODCatalog.API.IVODVariant>>();

            return new PlayVODVariantCommand(
                            convertPlayableItemToVODVariantConverter);
        }
        #endregion


        #region PlayVODTrailerCommand
        /// <summary>
        /// Unlike the other commands, one PlayVODTrailerCommand instance backs all four
        /// registrations. It is created lazily on the first resolve of any of them.
        /// </summary>
        protected virtual void RegisterPlayVODTrailerCommand(IIoCService iocService)
        {
            // ExecutionAndPublication lets only one thread run the constructor; concurrent first
            // resolves wait and receive the same object. The command is built with no
            // dependencies.
            var lazyCommand = new Lazy<PlayVODTrailerCommand>(() => new PlayVODTrailerCommand(), LazyThreadSafetyMode.ExecutionAndPublication);
            // Wraps the Lazy in a Func so it fits RegisterSingleton. Every call returns
            // lazyCommand.Value, the same instance, whichever contract or identifier is used.
            Func<PlayVODTrailerCommand> initCommand = () => lazyCommand.Value;

            // Because initCommand always yields the same object, the IExecutionCapable and
            // IContextualCommand bindings resolve to one shared instance. That holds even if
            // RegisterSingleton itself cached per contract.
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.IExecutionCapable<PlayVODTrailerCommandOptions>>(initCommand);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODTrailerCommandOptions, global::Bellelin.Player.API.IResult>>(initCommand);

            // The identifier passed here is PlayVODTrailerVariantCommand, and it is registered
            // with the same shared initCommand as the plain bindings above.
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.IExecutionCapable<PlayVODTrailerCommandOptions>>(initCommand, PlayVODTrailerVariantCommand);
            iocService.RegisterSingleton<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayVODTrailerCommandOptions, global::Bellelin.Player.API.IResult>>(initCommand, PlayVODTrailerVariantCommand);
        }
        #endregion

        #region PlayStopPlayingCommand
        /// <summary>
        /// Binds all three contracts for StopPlayingCommandOptions, plainly and with
        /// StopPlayingCommand as the identifier. Each resolve constructs a new command.
        /// </summary>
        protected virtual void RegisterStopPlayingCommand(IIoCService iocService)
        {
            // No container lookups happen in this build path, so resolving a stop command cannot
            // fail on a missing dependency.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>(() => this.GetConcreteInstanceOfStopPlayingCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfStopPlayingCommand());
            iocService.Register<Bellelin.Core.Commands.ICommand<StopPlayingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfStopPlayingCommand());

            // The identifier-keyed bindings reuse the same build method, so they behave exactly
            // like the plain ones.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<StopPlayingCommandOptions>>(() => this.GetConcreteInstanceOfStopPlayingCommand(), StopPlayingCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfStopPlayingCommand(), StopPlayingCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<StopPlayingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfStopPlayingCommand(), StopPlayingCommand);
        }

        /// <summary>
        /// Gets an instance of <see cref="StopPlayingCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private StopPlayingCommand GetConcreteInstanceOfStopPlayingCommand()
        {
            // StopPlayingCommand is built with its parameterless constructor, so no publisher or
            // converters are resolved.
            return new StopPlayingCommand();
        }
        #endregion


        #region PausePlayingCommand
        /// <summary>
        /// Binds the three contracts for PausePlayingCommandOptions, plainly and with
        /// PausePlayingCommand as the identifier. Every resolve builds a new command holding
        /// whatever publisher the container returns at that moment.
        /// </summary>
        protected virtual void RegisterPausePlayingCommand(IIoCService iocService)
        {
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>(() => this.GetConcreteInstanceOfPausePlayingCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPausePlayingCommand());
            // This is the ICommand variant whose result type is Task<IResult>, matching the airing
            // and stop registrations.
            iocService.Register<Bellelin.Core.Commands.ICommand<PausePlayingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfPausePlayingCommand());

            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PausePlayingCommandOptions>>(() => this.GetConcreteInstanceOfPausePlayingCommand(), PausePlayingCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPausePlayingCommand(), PausePlayingCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<PausePlayingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfPausePlayingCommand(), PausePlayingCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="PausePlayingCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private PausePlayingCommand GetConcreteInstanceOfPausePlayingCommand()
        {
            // Reads the container through IocService at build time, not at registration.
            var iocService = IocService;

            // The publisher is the command's only dependency; pause, resume and both seek commands
            // are built the same way.
            var publisher = iocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();

            return new PausePlayingCommand(
                            publisher);
        }
        #endregion


        #region ResumePlayingCommand
        /// <summary>
        /// Same three-contract, two-way registration as pause, for ResumePlayingCommandOptions with
        /// ResumePlayingCommand as the identifier.
        /// </summary>
        protected virtual void RegisterResumePlayingCommand(IIoCService iocService)
        {
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>(() => this.GetConcreteInstanceOfResumePlayingCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfResumePlayingCommand());
            iocService.Register<Bellelin.Core.Commands.ICommand<ResumePlayingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfResumePlayingCommand());

            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<ResumePlayingCommandOptions>>(() => this.GetConcreteInstanceOfResumePlayingCommand(), ResumePlayingCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfResumePlayingCommand(), ResumePlayingCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<ResumePlayingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfResumePlayingCommand(), ResumePlayingCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="ResumePlayingCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private ResumePlayingCommand GetConcreteInstanceOfResumePlayingCommand()
        {
            // Resolves only the publisher and passes it to a new ResumePlayingCommand on each
            // call.
            var iocService = IocService;

            var publisher = iocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();

            return new ResumePlayingCommand(
                            publisher);
        }
        #endregion


        #region SeekBackwardPlayingPositionCommand
        /// <summary>
        /// Registers the backward-seek command for its options type under the three contracts,
        /// plainly and with SeekBackwardPlayingPositionCommand as the identifier.
        /// </summary>
        protected virtual void RegisterSeekBackwardPlayingPositionCommand(IIoCService iocService)
        {
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>(() => this.GetConcreteInstanceOfSeekBackwardPlayingPositionCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfSeekBackwardPlayingPositionCommand());
            iocService.Register<Bellelin.Core.Commands.ICommand<SeekBackwardPlayingPositionCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfSeekBackwardPlayingPositionCommand());

            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<SeekBackwardPlayingPositionCommandOptions>>(() => this.GetConcreteInstanceOfSeekBackwardPlayingPositionCommand(), SeekBackwardPlayingPositionCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfSeekBackwardPlayingPositionCommand(), SeekBackwardPlayingPositionCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<SeekBackwardPlayingPositionCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfSeekBackwardPlayingPositionCommand(), SeekBackwardPlayingPositionCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="SeekBackwardPlayingPositionCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private SeekBackwardPlayingPositionCommand GetConcreteInstanceOfSeekBackwardPlayingPositionCommand()
        {
            // Builds the backward-seek command from the publisher alone, resolved fresh on each
            // build.
            var iocService = IocService;

            var publisher = iocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();

            return new SeekBackwardPlayingPositionCommand(
                            publisher);
        }
        #endregion


        #region SeekForwardPlayingPositionCommand
        /// <summary>
        /// Mirrors the backward-seek registration for SeekForwardPlayingPositionCommandOptions,
        /// using SeekForwardPlayingPositionCommand as the identifier.
        /// </summary>
        protected virtual void RegisterSeekForwardPlayingPositionCommand(IIoCService iocService)
        {
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>(() => this.GetConcreteInstanceOfSeekForwardPlayingPositionCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfSeekForwardPlayingPositionCommand());
            iocService.Register<Bellelin.Core.Commands.ICommand<SeekForwardPlayingPositionCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfSeekForwardPlayingPositionCommand());

            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<SeekForwardPlayingPositionCommandOptions>>(() => this.GetConcreteInstanceOfSeekForwardPlayingPositionCommand(), SeekForwardPlayingPositionCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfSeekForwardPlayingPositionCommand(), SeekForwardPlayingPositionCommand);
            iocService.Register<Bellelin.Core.Commands.ICommand<SeekForwardPlayingPositionCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfSeekForwardPlayingPositionCommand(), SeekForwardPlayingPositionCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="SeekForwardPlayingPositionCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private SeekForwardPlayingPositionCommand GetConcreteInstanceOfSeekForwardPlayingPositionCommand()
        {
            // Builds the forward-seek command from the publisher alone, resolved fresh on each
            // build.
            var iocService = IocService;

            var publisher = iocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();

            return new SeekForwardPlayingPositionCommand(
                            publisher);
        }
        #endregion


        #region Recording Related Commands
        /// <summary>
        /// Calls sixteen recording-related registration methods, passing each the same container.
        /// None of them is defined in this part of the class, and overriding this method replaces
        /// the whole sequence.
        /// </summary>
        protected virtual void RegisterRecordingCommands(IIoCService iocService)
        {
            // The calls run in the order listed; if two of them bind the same contract and
            // identifier, which binding wins depends on the container.
            RegisterGetRecordingCommand(iocService);
            RegisterGetRelatedRecordingsCommand(iocService);
            RegisterGetLatestRecordingsCommand(iocService);
            RegisterRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(iocService);
            RegisterRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(iocService);
            RegisterRetrieveAndFilterGroupedRecordingsForAuthenticatedUserCommand(iocService);
            RegisterRetrieveAndGroupRecordingsForAuthenticatedUserCommand(iocService);
            RegisterRetrieveRecordingQuotasCommand(iocService);
            RegisterMoveRecordingToLongTermConservationCommand(iocService);
            RegisterMoveRecordingAndRelatedRecordingsToLongTermConservationCommand(iocService);
            RegisterDeleteRecordingCommand(iocService);
            RegisterDeleteRelatedRecordingsCommand(iocService);
            RegisterDeleteRecordingsCommand(iocService);
            RegisterGetRecordingsForAiringCommand(iocService);
            RegisterScheduleRecordingForUserCommand(iocService);
            RegisterUnscheduleRecordingCommand(iocService);
        }


        #region PlayRecordingCommand
        /// <summary>
        /// Binds the three contracts for PlayRecordingCommandOptions, starting with ICommand here.
        /// Order does not matter between distinct contracts, and each binding builds a new command.
        /// </summary>
        protected virtual void RegisterPlayRecordingCommand(IIoCService iocService)
        {
            // Each lambda calls GetConcreteInstanceOfPlayRecordingCommand, so all recording-play
            // resolves run the same dependency lookup.
            iocService.Register<Bellelin.Core.Commands.ICommand<PlayRecordingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfPlayRecordingCommand());
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayRecordingCommandOptions>>(() => this.GetConcreteInstanceOfPlayRecordingCommand());
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayRecordingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayRecordingCommand());

            // Same bindings again with PlayRecordingCommand as the identifier argument.
            iocService.Register<Bellelin.Core.Commands.ICommand<PlayRecordingCommandOptions, System.Threading.Tasks.Task<global::Bellelin.Player.API.IResult>>>(() => this.GetConcreteInstanceOfPlayRecordingCommand(), PlayRecordingCommand);
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<PlayRecordingCommandOptions>>(() => this.GetConcreteInstanceOfPlayRecordingCommand(), PlayRecordingCommand);
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayRecordingCommandOptions, global::Bellelin.Player.API.IResult>>(() => this.GetConcreteInstanceOfPlayRecordingCommand(), PlayRecordingCommand);
        }


        /// <summary>
        /// Gets an instance of <see cref="PlayRecordingCommand"/> with concrete implementations of all of its dependencies via the IoC container.
        /// 
        /// Note: This method creates a new command instance on every invocation.
        /// </summary>
        private PlayRecordingCommand GetConcreteInstanceOfPlayRecordingCommand()
        {
            // Resolves the publisher and four converters from the container on each build.
            var iocService = IocService;

            var publisher = iocService.ResolveToInstance<Core.PublishSubscribePattern.TaskBased.IPublisher>();

            // The entry converter turns an IPlayableItem into a domain IRecording. The others map
            // channel, recording and program to their Messages.Model types; no airing converter is
            // used here.
            var convertPlayableItemToRecordingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<global::Bellelin.Player.API.IPlayableItem, DomainModel.IRecording>>();
            var convertChannelToMessageChannelConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IChannel, Messages.Model.Channel>>();
            var convertRecordingToMessageRecordingConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IRecording, Messages.Model.Recording>>();
            var convertProgramToMessageProgramConverter = iocService.ResolveToInstance<Bellelin.Core.Conversion.IConverter<DomainModel.IProgram, Messages.Model.Program>>();

            // Arguments follow PlayRecordingCommand's constructor: publisher,
            // playable-to-recording, then the channel, recording and program message converters.
            return new PlayRecordingCommand(
                            publisher,
                            convertPlayableItemToRecordingConverter,
                            convertChannelToMessageChannelConverter,
                            convertRecordingToMessageRecordingConverter,
                            convertProgramToMessageProgramConverter);
        }
        #endregion
        #endregion
    }
}
