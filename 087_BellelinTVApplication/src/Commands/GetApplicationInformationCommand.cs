namespace Bellelin.TV.Application.Commands
{
    using global::Bellelin.Core.Commands;
    using global::Bellelin.Core.Providers.TaskBased;
    using DeviceManagement;
    using System.Threading;
    using System.Threading.Tasks;
    using static TV.Application.UseCases.RetrieveApplicationInformationForUser;
    using TV.DomainModel;
    using TV.DomainModelServices;
    using RetrieveApplicationInformationForUser = global::Bellelin.TV.Application.UseCases.RetrieveApplicationInformationForUser;

    /// <summary>
    /// The <see cref="GetApplicationInformationCommand"/>
    /// represents the functionality to retrieve the general application information
    /// </summary>
    public class GetApplicationInformationCommand : BaseCommand<ResponseModel>
    {
        /// <summary>
        /// The three providers are stored without null checks and used only when the information is
        /// requested.
        /// </summary>
        public GetApplicationInformationCommand(IValueProvider<IUser> userProvider,
                                                IDeviceService deviceService,
                                                IValueProvider<ISystemInformation> systemInformationProvider)
        {
            UserProvider = userProvider;
            DeviceService = deviceService;
            SystemInformationProvider = systemInformationProvider;
        }

        protected IValueProvider<IUser> UserProvider { get; }

        protected IDeviceService DeviceService { get; }

        protected IValueProvider<ISystemInformation> SystemInformationProvider { get; }

        /// <summary>
        /// Determines if the command can be executed in the current context
        /// </summary>
        protected override bool CanExecute() => true;

        /// <summary>
        /// Executes the command 
        /// </summary>
        /// <param name="cancellationToken"> the optional cancellation token </param>
        /// <returns> a task which contains the result. </returns>
        protected override Task<ResponseModel> Execute(CancellationToken? cancellationToken) =>
            new RetrieveApplicationInformationForUser(UserProvider, DeviceService, SystemInformationProvider).Execute(cancellationToken);
    }
}
