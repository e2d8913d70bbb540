/*
 * Contextual command that updates a given device. Execution hands the device, together with the
 * user provider and device service, to a newly built UpdateDeviceForUser use case and returns that
 * use case's task of ResponseModel.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Providers.TaskBased;
using static Bellelin.TV.Application.UseCases.UpdateDeviceForUser;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using UpdateDeviceForUser = global::Bellelin.TV.Application.UseCases.UpdateDeviceForUser;

namespace Bellelin.TV.Application.Commands {

    public class UpdateDeviceCommand : BaseContextualCommand<IDevice, ResponseModel>, IUpdateDeviceCommand {

        public UpdateDeviceCommand(IValueProvider<IUser> userProvider, IDeviceService deviceService) {
            this.UserProvider = userProvider;
            this.DeviceService = deviceService;
        }

        protected virtual IValueProvider<IUser> UserProvider { get; }
        protected virtual IDeviceService DeviceService { get; }

        #region base
        /// <summary>
        /// A null device is the only input refused at this level.
        /// </summary>
        protected override bool CanExecute( IDevice parameter ) => parameter != null;

        protected override Task<ResponseModel> Execute( IDevice parameter, CancellationToken? cancellationToken ) {
            // A fresh use case handles each call, receiving the device and the cancellation token
            // unchanged.
            return new UpdateDeviceForUser( UserProvider, DeviceService ).Execute( parameter, cancellationToken );
        }
        #endregion  base
    }
}
