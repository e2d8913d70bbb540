/*
 * Registers six recording-retrieval commands with an IoC container and builds each one on request.
 * Each protected virtual Register method gives the container a private factory method as a
 * delegate, once for each interface the command is exposed through. It then registers the same
 * interfaces again, passing a CommandFactory member as a second argument, so both a plain and a
 * keyed registration exist. The factories resolve their dependencies from the IocService property,
 * not from the iocService parameter used for registering, and each call constructs a new command
 * with new. Those services must therefore be resolvable from that property's container whenever a
 * factory runs. For the related-recordings and planned-recordings commands, IExecutionCapable is
 * registered only in the keyed form.
 */
namespace Bellelin.TV.Application.Commands
{
    using Bellelin.Core.Commands;
    using Bellelin.Core.CommandPattern;
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.InversionOfControl;
    using Bellelin.Core.Providers.TaskBased;
    using Bellelin.Core.Time.TaskBased;
    using Bellelin.TV.Application.UseCases;
    using static Bellelin.TV.Application.UseCases.RetrieveAndGroupExecutedRecordingsForAuthenticatedUser;
    using static Bellelin.TV.Application.UseCases.RetrieveAndGroupPlannedRecordingsForAuthenticatedUser;
    using static Bellelin.TV.Application.UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser;
    using static Bellelin.TV.Application.UseCases.RetrieveRecordingForAuthenticatedUser;
    using Bellelin.TV.Commands.Recording;
    using Bellelin.TV.DomainModel;
    using Bellelin.TV.DomainModelServices;
    using Bellelin.TV.TVBootIntegration.Service;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// <para>Factory to register or to create the available commands</para>
    /// This class is used by the core folder (Bellelin.TV) to register the commands for DependencyInjection and to create instances of the available commands.
    /// </summary>
    public partial class CommandFactory
    {
        /// <summary>
        /// Registers this instance of <see cref="GetRecordingCommand"/> to the specified <see cref="IIoCService"/>.
        /// </summary>
        /// <param name="iocService">The IOC service.</param>
        protected virtual void RegisterGetRecordingCommand(IIoCService iocService)
        {
            // Register for ICommand<GetRecordingParameters, Task<ResponseModel>>
            iocService.Register<ICommand<GetRecordingParameters, Task<UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfGetRecordingCommand);
            // Register for IContextualCommand<GetRecordingParameters, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<GetRecordingParameters, UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfGetRecordingCommand);
            // Register for IExecutionCapable<GetRecordingParameters>
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<GetRecordingParameters>>(GetConcreteInstanceOfGetRecordingCommand);

            // Register for ICommand<GetRecordingParameters, Task<ResponseModel>>
            iocService.Register<ICommand<GetRecordingParameters, Task<UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfGetRecordingCommand, RetrieveRecordingForAuthenticatedUserCommand);
            // Register for IContextualCommand<GetRecordingParameters, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<GetRecordingParameters, UseCases.RetrieveRecordingForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfGetRecordingCommand, RetrieveRecordingForAuthenticatedUserCommand);
            // Register for IExecutionCapable<GetRecordingParameters>
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<GetRecordingParameters>>(GetConcreteInstanceOfGetRecordingCommand, RetrieveRecordingForAuthenticatedUserCommand);
        }

        /// <summary>
        /// Gets the concrete instance of GetRecordingCommand.
        /// </summary>
        private GetRecordingCommand GetConcreteInstanceOfGetRecordingCommand()
        {
            // The property is read once into a local, so both resolutions below go through the
            // same container instance. This is where the dependencies come from; the iocService
            // argument given to RegisterGetRecordingCommand is not used here, so the two must
            // point at containers that both know these services.
            IIoCService _iocService = this.IocService;
            // The user dependency is resolved as IValueProvider<IUser> rather than as an IUser.
            // The other user-aware commands in this file receive the same provider type, so a
            // change to that registration affects all of them at once.
            var userProvider = _iocService.ResolveToInstance<IValueProvider<IUser>>();

            // A fresh GetRecordingCommand is built on every call of this method. The arguments are
            // positional, with the user provider first and the recording service second, and must
            // follow the constructor's parameter order.
            return new GetRecordingCommand(userProvider, _iocService.ResolveToInstance<IRecordingService>());
        }

        /// <summary>
        /// Registers the GetRelatedRecordingsCommand with the iocService.
        /// </summary>
        /// <param name="iocService">The iocService.</param>
        protected virtual void RegisterGetRelatedRecordingsCommand(IIoCService iocService)
        {
            // Register for IGetRelatedRecordingsCommand
            iocService.Register<IGetRelatedRecordingsCommand>(GetConcreteInstanceOfGetRelatedRecordingsCommand);
            // Register for ICommand<IRecording, Task<IList<IRecording>>>
            iocService.Register<ICommand<IRecording, Task<IList<IRecording>>>>(GetConcreteInstanceOfGetRelatedRecordingsCommand);
            // Register for ICommand<string, Task<ResponseModel>>
            iocService.Register<ICommand<string, Task<UseCases.RetrieveRelatedRecordingsForUser.ResponseModel>>>(GetConcreteInstanceOfGetRelatedRecordingsCommand);
            // Register for IContextualCommand<string, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<string, UseCases.RetrieveRelatedRecordingsForUser.ResponseModel>>(GetConcreteInstanceOfGetRelatedRecordingsCommand);

            // Register for IGetRelatedRecordingsCommand
            iocService.Register<IGetRelatedRecordingsCommand>(GetConcreteInstanceOfGetRelatedRecordingsCommand, CommandFactory.RetrieveRelatedRecordingsForUserCommand);
            // Register for ICommand<IRecording, Task<IList<IRecording>>>
            iocService.Register<ICommand<IRecording, Task<IList<IRecording>>>>(GetConcreteInstanceOfGetRelatedRecordingsCommand, CommandFactory.RetrieveRelatedRecordingsForUserCommand);
            // Register for ICommand<string, Task<ResponseModel>>
            iocService.Register<ICommand<string, Task<UseCases.RetrieveRelatedRecordingsForUser.ResponseModel>>>(GetConcreteInstanceOfGetRelatedRecordingsCommand, CommandFactory.RetrieveRelatedRecordingsForUserCommand);
            // Register for IContextualCommand<string, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<string, UseCases.RetrieveRelatedRecordingsForUser.ResponseModel>>(GetConcreteInstanceOfGetRelatedRecordingsCommand, CommandFactory.RetrieveRelatedRecordingsForUserCommand);

            // This is the only IExecutionCapable<string> registration in this method, and it is
            // keyed. Resolving IExecutionCapable<string> without the key therefore gets nothing
            // from here, unlike the four interfaces above. The unqualified
            // RetrieveRelatedRecordingsForUserCommand binds to the same CommandFactory member used
            // in the lines above, because class members take precedence over the using static
            // imports.
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<string>>(GetConcreteInstanceOfGetRelatedRecordingsCommand, RetrieveRelatedRecordingsForUserCommand);
        }

        /// <summary>
        /// Gets the concrete instance of GetRelatedRecordingsCommand.
        /// </summary>
        private GetRelatedRecordingsCommand GetConcreteInstanceOfGetRelatedRecordingsCommand()
        {
            // The same local-copy pattern as in GetConcreteInstanceOfGetRecordingCommand applies.
            // All four dependencies come from the IocService property and are looked up each time
            // the container invokes this factory.
            IIoCService _iocService = this.IocService;
            // The recording service is resolved first here, and the constructor below also takes
            // it first. This differs from the retrieve-and-group factories, where the user
            // provider leads the argument list.
            var recordingServices = _iocService.ResolveToInstance<IRecordingService>();
            // Despite the variable name, this holds the same IValueProvider<IUser> that the other
            // user-aware commands receive. No separate authenticated-user service type is
            // resolved.
            var authenticatedUserService = _iocService.ResolveToInstance<IValueProvider<IUser>>();
            // ITimeService and the boot configuration service are shared with the
            // retrieve-and-group commands. GetRecordingCommand and GetLatestRecordingsCommand are
            // built without them.
            var timeService = _iocService.ResolveToInstance<ITimeService>();
            // IBootConfigurationSettingsService comes from the TVBootIntegration.Service namespace
            // imported above. If the container cannot resolve it, constructing this command fails
            // even though the other three dependencies are available.
            var bootConfigurationSettingsService = _iocService.ResolveToInstance<IBootConfigurationSettingsService>();


            // There are four positional arguments: recording service, user provider, time service,
            // boot configuration service. Reordering the locals above has no effect, but
            // reordering these arguments must match the constructor's signature.
            return new GetRelatedRecordingsCommand(recordingServices, authenticatedUserService, timeService, bootConfigurationSettingsService);
        }

        /// <summary>
        /// Registers the GetLatestRecordingsCommand with the iocService.
        /// </summary>
        /// <param name="iocService">The iocService.</param>
        protected virtual void RegisterGetLatestRecordingsCommand(IIoCService iocService)
        {
            // Register for IGetLatestRecordingsCommand
            iocService.Register<IGetLatestRecordingsCommand>(GetConcreteInstanceOfGetLatestRecordingsCommand);
            // Register for ICommand<int, Task<IDomainModelResult<ICollection<IRecording>>>>
            iocService.Register<ICommand<int, Task<IDomainModelResult<ICollection<IRecording>>>>>(GetConcreteInstanceOfGetLatestRecordingsCommand);
            // Register for IContextualCommand<int, IDomainModelResult<ICollection<IRecording>>>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<int, IDomainModelResult<ICollection<IRecording>>>>(GetConcreteInstanceOfGetLatestRecordingsCommand);
            // Register for IExecutionCapable<int>
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<int>>(GetConcreteInstanceOfGetLatestRecordingsCommand);

            // Register for IGetLatestRecordingsCommand
            iocService.Register<IGetLatestRecordingsCommand>(GetConcreteInstanceOfGetLatestRecordingsCommand, CommandFactory.GetLatestRecordingsCommand);
            // Register for ICommand<int, Task<IDomainModelResult<ICollection<IRecording>>>>
            iocService.Register<ICommand<int, Task<IDomainModelResult<ICollection<IRecording>>>>>(GetConcreteInstanceOfGetLatestRecordingsCommand, CommandFactory.GetLatestRecordingsCommand);
            // Register for IContextualCommand<int, IDomainModelResult<ICollection<IRecording>>>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<int, IDomainModelResult<ICollection<IRecording>>>>(GetConcreteInstanceOfGetLatestRecordingsCommand, CommandFactory.GetLatestRecordingsCommand);
            // Register for IExecutionCapable<int>
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<int>>(GetConcreteInstanceOfGetLatestRecordingsCommand, CommandFactory.GetLatestRecordingsCommand);
        }

        /// <summary>
        /// Gets the concrete instance of GetLatestRecordingsCommand.
        /// </summary>
        private GetLatestRecordingsCommand GetConcreteInstanceOfGetLatestRecordingsCommand()
        {
            // This command has a single dependency, so the resolve call is inlined. The
            // registrations above expose it with an int input and an
            // IDomainModelResult<ICollection<IRecording>> result. No user provider is resolved, so
            // nothing in this factory ties the command to the signed-in user.
            return new GetLatestRecordingsCommand(this.IocService.ResolveToInstance<IRecordingService>());
        }

        /// <summary>
        /// Registers the RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand with the iocService.
        /// </summary>
        /// <param name="iocService">The iocService.</param>
        protected virtual void RegisterRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(IIoCService iocService)
        {
            // Register for IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand
            iocService.Register<IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand>(GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand);
            // Register for ICommand<GetRecordingsFilterParameters, Task<ResponseModel>>
            iocService.Register<ICommand<GetRecordingsFilterParameters, Task<UseCases.RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand);
            // Register for IContextualCommand<GetRecordingsFilterParameters, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<GetRecordingsFilterParameters, UseCases.RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand);

            // Register for IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand
            iocService.Register<IRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand>(GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand);
            // Register for ICommand<GetRecordingsFilterParameters, Task<ResponseModel>>
            iocService.Register<ICommand<GetRecordingsFilterParameters, Task<UseCases.RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand);
            // Register for IContextualCommand<GetRecordingsFilterParameters, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<GetRecordingsFilterParameters, UseCases.RetrieveAndGroupPlannedRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand);

            // Register for IExecutionCapable
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<GetRecordingsFilterParameters>>(GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand);
        }

        /// <summary>
        /// Gets the concrete instance of RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand.
        /// </summary>
        private RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand GetConcreteInstanceOfRetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand()
        {
            // The property is read once, so the five resolutions below all use the same container.
            // The iocService argument passed to the matching Register method plays no part in
            // building the command.
            IIoCService _iocService = this.IocService;
            // The user provider is resolved first and is also the constructor's first argument.
            // The same first-position rule holds in the other two retrieve-and-group factories.
            var userProvider = _iocService.ResolveToInstance<IValueProvider<IUser>>();
            // The recording service is looked up again on every factory call rather than shared
            // with the other factories in this class. Which instance each command gets therefore
            // depends on how the container registered IRecordingService.
            var recordingService = _iocService.ResolveToInstance<IRecordingService>();
            // The time service is resolved through the interface imported from
            // Bellelin.Core.Time.TaskBased. The same interface is requested by the
            // related-recordings factory.
            var timeService = _iocService.ResolveToInstance<ITimeService>();
            // The boot configuration service is the fourth of five constructor arguments here. Its
            // position differs from GetRelatedRecordingsCommand, where it is last of four.
            var bootConfigurationSettingsService = _iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            // ClientProfileInformation is written with the TVBootIntegration.Model prefix because
            // only the TVBootIntegration.Service namespace is imported. The provider, not a
            // resolved ClientProfileInformation value, is what the command receives.
            var clientIdProvider = _iocService.ResolveToInstance<IValueProvider<TVBootIntegration.Model.ClientProfileInformation>>();

            // There are five positional arguments: user provider, recording service, time service,
            // boot configuration service, client profile provider. The routed and executed
            // factories below pass the same five in the same order.
            return new RetrieveAndGroupPlannedRecordingsForAuthenticatedUserCommand(userProvider, recordingService, timeService, bootConfigurationSettingsService, clientIdProvider);
        }

        /// <summary>
        /// Registers the RetrieveAndGroupRecordingsForAuthenticatedUserCommand with the iocService.
        /// </summary>
        /// <param name="iocService">The iocService.</param>
        protected virtual void RegisterRetrieveAndGroupRecordingsForAuthenticatedUserCommand(IIoCService iocService)
        {
            // Register for ICommand<InputModel, Task<ResponseModel>>
            iocService.Register<ICommand<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel, Task<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand);
            // Register for IContextualCommand<InputModel, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel, UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand);
            // Register for IExecutionCapable<InputModel>
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel>>(GetConcreteInstanceOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand);

            // Register for ICommand<InputModel, Task<ResponseModel>>
            iocService.Register<ICommand<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel, Task<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupRecordingsForAuthenticatedUserCommand);
            // Register for IContextualCommand<InputModel, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel, UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupRecordingsForAuthenticatedUserCommand);
            // Register for IExecutionCapable<InputModel>
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<UseCases.RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel>>(GetConcreteInstanceOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupRecordingsForAuthenticatedUserCommand);
        }

        /// <summary>
        /// Gets the concrete instance of RetrieveAndGroupRecordingsForAuthenticatedUserCommand.
        /// </summary>
        private RetrieveAndGroupRecordingsForAuthenticatedUserCommand GetConcreteInstanceOfRetrieveAndGroupRecordingsForAuthenticatedUserCommand()
        {
            // The same single read of IocService as in the planned-recordings factory applies.
            // Dependencies resolve at call time, not when
            // RegisterRetrieveAndGroupRecordingsForAuthenticatedUserCommand runs.
            IIoCService _iocService = this.IocService;
            // The user provider leads the argument list, matching the planned and executed
            // retrieve-and-group factories.
            var userProvider = _iocService.ResolveToInstance<IValueProvider<IUser>>();
            // The dependency set here matches the planned and executed factories exactly, although
            // this command's registrations take
            // RetrieveAndGroupRecordingsForAuthenticatedUser.InputModel as input instead of
            // GetRecordingsFilterParameters.
            var recordingService = _iocService.ResolveToInstance<IRecordingService>();
            // The time service is resolved separately for this command. Nothing here reuses the
            // instance resolved by another factory.
            var timeService = _iocService.ResolveToInstance<ITimeService>();
            // This is the boot configuration service, fourth in the constructor's argument order.
            var bootConfigurationSettingsService = _iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            // The client profile provider needs the TVBootIntegration.Model prefix for the same
            // reason as in the planned-recordings factory.
            var clientIdProvider = _iocService.ResolveToInstance<IValueProvider<TVBootIntegration.Model.ClientProfileInformation>>();

            // The arguments are positional in the order user, recording, time, boot configuration,
            // client profile. A new command is created on every invocation of this factory.
            return new RetrieveAndGroupRecordingsForAuthenticatedUserCommand(userProvider, recordingService, timeService, bootConfigurationSettingsService, clientIdProvider);
        }

        /// <summary>
        /// Registers the RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand with the iocService.
        /// </summary>
        /// <param name="iocService">The iocService.</param>
        protected virtual void RegisterRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(IIoCService iocService)
        {
            // Register for IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand
            iocService.Register<IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);
            // Register for ICommand<GetRecordingsFilterParameters, Task<ResponseModel>>
            iocService.Register<ICommand<GetRecordingsFilterParameters, Task<UseCases.RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);
            // Register for IContextualCommand<GetRecordingsFilterParameters, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<GetRecordingsFilterParameters, UseCases.RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);
            // Register for IExecutionCapable
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<GetRecordingsFilterParameters>>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);

            // Register for IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand
            iocService.Register<IRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);
            // Register for ICommand<GetRecordingsFilterParameters, Task<ResponseModel>>
            iocService.Register<ICommand<GetRecordingsFilterParameters, Task<UseCases.RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel>>>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);
            // Register for IContextualCommand<GetRecordingsFilterParameters, ResponseModel>
            iocService.Register<Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<GetRecordingsFilterParameters, UseCases.RetrieveAndGroupExecutedRecordingsForAuthenticatedUser.ResponseModel>>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);
            // Register for IExecutionCapable
            iocService.Register<Bellelin.Core.CommandPattern.IExecutionCapable<GetRecordingsFilterParameters>>(GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand, CommandFactory.RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand);
        }

        /// <summary>
        /// Gets the concrete instance of RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand.
        /// </summary>
        private RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand GetConcreteInstanceOfRetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand()
        {
            // The property is read once, so all five resolutions below share one container
            // reference.
            IIoCService _iocService = this.IocService;
            // The user provider comes first, as it does in the other retrieve-and-group factories.
            var userProvider = _iocService.ResolveToInstance<IValueProvider<IUser>>();
            // The recording service is resolved per call. This factory has no cached field to
            // share it.
            var recordingService = _iocService.ResolveToInstance<IRecordingService>();
            // The time service comes from the same interface the planned and general
            // retrieve-and-group factories resolve.
            var timeService = _iocService.ResolveToInstance<ITimeService>();
            // The boot configuration service is fourth of five constructor arguments.
            var bootConfigurationSettingsService = _iocService.ResolveToInstance<IBootConfigurationSettingsService>();
            // The client profile provider uses the fully qualified TVBootIntegration.Model type,
            // since that namespace is not imported.
            var clientIdProvider = _iocService.ResolveToInstance<IValueProvider<TVBootIntegration.Model.ClientProfileInformation>>();

            // This is the same five-argument order as the planned and general factories. The
            // executed-recordings command is registered for GetRecordingsFilterParameters input,
            // like the planned one, but with its own ResponseModel type.
            return new RetrieveAndGroupExecutedRecordingsForAuthenticatedUserCommand(userProvider, recordingService, timeService, bootConfigurationSettingsService, clientIdProvider);
        }
    }
}
