/*
 * Registers the current device under a given name and returns the new device together with the
 * current user. The user value is awaited before the registration request is sent, so the two
 * steps run one after the other.
 */
namespace Bellelin.TV.Application.UseCases
{
    using System;
    using ResponseModels;
    using Core.TaskBased;
    using DomainModel;
    using System.Threading.Tasks;
    using DomainModelServices;
    using Core.Providers.TaskBased;
    using System.Threading;

    public sealed class RegisterCurrentDeviceForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IDeviceService _DeviceService;

        public RegisterCurrentDeviceForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        /// <summary>
        /// Execute always passes a null cancellation token to the user value provider.
        /// </summary>
        public Task<ResponseModel> Execute(string deviceName) =>
            ExecuteWithoutChecks(deviceName, null).FindAndConvertWebExceptionToBaseResponseModel();

        private async Task<ResponseModel> ExecuteWithoutChecks(string deviceName, CancellationToken? cancellationToken)
        {
            var userTask = _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);

            var currentUser = await userTask;
            // Registration starts only after the user lookup completes; if that lookup throws, no
            // register request is made.
            var result = await _DeviceService.Register(deviceName).ConfigureAwait(false);

            var responseModel = new ResponseModel { User = currentUser, Result = result };
            return responseModel;
        }

        public class ResponseModel : BaseResponseModel<IDevice>
        {
            public IUser User;
        }
    }
}
