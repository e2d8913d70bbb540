/*
 * Contextual command that removes a given device. Execution hands the device, together with the
 * user provider and device service, to a newly built RemoveDeviceForUser use case and returns that
 * use case's task of ResponseModel.
 */
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.RemoveDeviceForUser;
using Bellelin.TV.DomainModel;

using Bellelin.TV.DomainModelServices;
using RemoveDeviceForUser = global::Bellelin.TV.Application.UseCases.RemoveDeviceForUser;

namespace Bellelin.TV.Application.Commands {

    public class RemoveDeviceCommand : BaseContextualCommand<IDevice, ResponseModel> , IRemoveDeviceCommand{

        public RemoveDeviceCommand(IValueProvider<IUser> userProvider, IDeviceService deviceService) {
            this.UserProvider = userProvider;
            this.DeviceService = deviceService;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }
        protected virtual IDeviceService DeviceService { get; }

         #region base
        /// <summary>
        /// Only a null device is refused here, and any other check is left to the use case.
        /// </summary>
        protected override bool CanExecute( IDevice parameter ) => parameter != null;

        protected override Task<ResponseModel> Execute( IDevice parameter, CancellationToken? cancellationToken ) {
            // The use case is rebuilt per call, and both the device and the token are passed
            // straight through.
            return new RemoveDeviceForUser( UserProvider, DeviceService ).Execute( parameter, cancellationToken );
        }
        #endregion  base
    }
}
