/*
 * Registers the current device under a caller-supplied name for the loaded user. Execute loads the
 * user, then passes the name to the device service's register call and returns the device it
 * yields. The response object is built only once both awaits complete.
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
    public sealed class RegisterCurrentDeviceForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IDeviceService _DeviceService;

        public RegisterCurrentDeviceForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        public async Task<ResponseModel> Execute(string deviceName, CancellationToken? cancellationToken)
        {
            try
            {
                var user = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
                return new ResponseModel
                {
                    User = user,
                    Result = await _DeviceService.Register(deviceName).ConfigureAwait(false)
                };
            }
            catch (Exception e)
            {
                // On failure, the two-type-argument form of the extension builds the whole
                // response, so this code does not attach the user that was loaded before the
                // failure.
                return e.WebExceptionToResult<ResponseModel, IDevice>();
            }
        }

        public class ResponseModel : BaseResponseModel<IDevice>
        {
            public IUser User;
        }
    }
}
