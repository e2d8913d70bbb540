/*
 * Command that reports the user's current device. It keeps a user provider and a device service
 * and, on each execution, hands them to a newly built GetCurrentDeviceForUser use case, returning
 * that use case's task of ResponseModel.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;

using static Bellelin.TV.Application.UseCases.GetCurrentDeviceForUser;
using Bellelin.TV.DomainModel;

using Bellelin.TV.DomainModelServices;
using GetCurrentDeviceForUser = global::Bellelin.TV.Application.UseCases.GetCurrentDeviceForUser;

namespace Bellelin.TV.Application.Commands {

    public class GetCurrentDeviceCommand : BaseCommand<ResponseModel>, IGetCurrentDeviceCommand , ICommandWithResult<Task<ResponseModel>> {
        public GetCurrentDeviceCommand(IValueProvider<IUser> userProvider, IDeviceService deviceService) {
            this.UserProvider = userProvider;
            this.DeviceService = deviceService;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }
        protected virtual IDeviceService DeviceService { get; }

        #region base
        /// <summary>
        /// The command takes no input, so there is no precondition to check.
        /// </summary>
        protected override bool CanExecute() {
            return true;
        }

        protected override Task<ResponseModel> Execute( CancellationToken? cancellationToken ) {
            // A new use-case instance is built on each call, so no state carries over between
            // executions. The token is passed through unchanged.
            return new GetCurrentDeviceForUser( UserProvider, DeviceService ).Execute( cancellationToken );
        }
        #endregion  base
    }
}
