/*
 * Command that yields the maximum number of devices the user may have. The stored user provider
 * and device service are handed, on each execution, to a newly built
 * GetMaximumNumberOfAllowedDevicesForUser use case, and that use case's task of ResponseModel
 * becomes the command's result.
 */
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.Commands;
using Bellelin.Core.Providers.TaskBased;

using static Bellelin.TV.Application.UseCases.GetMaximumNumberOfAllowedDevicesForUser;
using Bellelin.TV.DomainModel;

using Bellelin.TV.DomainModelServices;
using GetMaximumNumberOfAllowedDevicesForUser = global::Bellelin.TV.Application.UseCases.GetMaximumNumberOfAllowedDevicesForUser;

namespace Bellelin.TV.Application.Commands {

    public class GetMaximumNumberAllowedStreamingDevicesCommand : BaseCommand<ResponseModel>, IGetMaximumNumberAllowedStreamingDevicesCommand , ICommandWithResult<Task<ResponseModel>> {

        public GetMaximumNumberAllowedStreamingDevicesCommand(
            IValueProvider<IUser> userProvider,
            IDeviceService deviceService
        ) {
            this.DeviceService = deviceService;
            this.UserProvider = userProvider;
        }

        protected virtual IValueProvider< IUser > UserProvider { get; }
        protected virtual IDeviceService DeviceService { get; }

        #region base
        /// <summary>
        /// There is no input to validate, so execution is always permitted.
        /// </summary>
        protected override bool CanExecute() {
            return true;
        }

        protected override Task<ResponseModel> Execute( CancellationToken? cancellationToken ) {
            // The use case is rebuilt per call, so changes to the provider's user between calls
            // are picked up. The token is forwarded unchanged.
            return new GetMaximumNumberOfAllowedDevicesForUser( UserProvider, DeviceService ).Execute( cancellationToken );
        }
        #endregion  base
    }
}
