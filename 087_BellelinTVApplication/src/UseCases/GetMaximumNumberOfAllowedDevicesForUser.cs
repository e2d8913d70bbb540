/*
 * Reports how many devices the current user may register, alongside the user itself. Execute loads
 * the user, then asks the device service for the maximum as an unsigned count. An exception from
 * either step is converted by the shared extension into the result, so the caller reads success or
 * failure from Result.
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
    public sealed class GetMaximumNumberOfAllowedDevicesForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IDeviceService _DeviceService;

        public GetMaximumNumberOfAllowedDevicesForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
        {
            var toReturn = new ResponseModel();
            try
            {
                // If this call throws, the device service is never asked and User stays null.
                toReturn.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
                toReturn.Result = await _DeviceService.GetMaximumNumberAllowed().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                toReturn.Result = e.WebExceptionToResult<uint>();
            }

            return toReturn;
        }

        public class ResponseModel : BaseResponseModel<uint>
        {
            public IUser User;
        }
    }
}
