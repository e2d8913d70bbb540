/*
 * Removes a given device from the current user's devices. Execute loads the user, then asks the
 * device service to unregister the device passed in and stores what the service returns as the
 * result. An exception from either call is turned into the result by the shared extension, and
 * User stays set only if loading it succeeded.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class RemoveDeviceForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IDeviceService _DeviceService;

        public RemoveDeviceForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        public async Task<ResponseModel> Execute(IDevice device, CancellationToken? cancellationToken)
        {
            var toReturn = new ResponseModel();
            try
            {
                toReturn.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
                // Runs only after the user has loaded, so a failure there skips the unregister
                // call.
                toReturn.Result = await _DeviceService.Unregister(device).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                toReturn.Result = e.WebExceptionToResult<IDevice>();
            }

            return toReturn;
        }

        public class ResponseModel : BaseResponseModel<IDevice>
        {
            public IUser User;
        }
    }
}
