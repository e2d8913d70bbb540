/*
 * Command that lists the user's devices. Its constructor stores a device service and a user
 * provider, and each execution passes them to a newly built GetDevicesForUser use case, returning
 * that use case's task of ResponseModel.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.GetDevicesForUser;
using Bellelin.TV.DomainModel;

using Bellelin.TV.DomainModelServices;
using GetDevicesForUser = global::Bellelin.TV.Application.UseCases.GetDevicesForUser;

namespace Bellelin.TV.Application.Commands {

    public class GetDevicesCommand : BaseCommand<ResponseModel>, IGetDevicesCommand , ICommandWithResult< Task <ResponseModel >>{

        public GetDevicesCommand(
            IValueProvider<IUser> userProvider,
            IDeviceService deviceService
        ) {
            this.DeviceService = deviceService;
            this.UserProvider = userProvider;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }
        protected virtual IDeviceService DeviceService { get; }

        #region base
        /// <summary>
        /// The command takes no input, so it is always allowed to run.
        /// </summary>
        protected override bool CanExecute() {
            return true;
        }

        protected override Task<ResponseModel> Execute( CancellationToken? cancellationToken ) {
            // A new use case is created on every call, and the optional cancellation token goes
            // straight through to it.
            return new GetDevicesForUser( UserProvider, DeviceService ).Execute( cancellationToken );
        }
        #endregion  base
    }
}
