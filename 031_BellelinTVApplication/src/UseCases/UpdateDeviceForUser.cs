/*
 * Sends an update for a given device and returns the service result together with the current
 * user. The update request is issued only inside the continuation of the user lookup. The inner
 * continuation then completes the TaskCompletionSource whose task Execute returns.
 */
namespace Bellelin.TV.Application.UseCases
{
    using System;
    using DomainModelServices;
    using ResponseModels;
    using Core.TaskBased;
    using DomainModel;
    using System.Threading.Tasks;

    public sealed class UpdateDeviceForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IDeviceService _DeviceService;

        public UpdateDeviceForUser(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        public Task<ResponseModel> Execute(IDevice device)
        {
            var tcs = new TaskCompletionSource<ResponseModel>();
 
            var userTask = _UserProvider.GetCurrentUser();
            tcs.ContinueTask(userTask, () =>
            {
                var currentUser = userTask.Result;

                var registerDevice = _DeviceService.Update(device);

                tcs.ContinueTask(registerDevice, () =>
                {
                    // The service result goes into the response unchanged, whether or not it
                    // reports success.
                    var responseModel = new ResponseModel { User = currentUser, Result = registerDevice.Result };
                    tcs.TrySetResult(responseModel);
                });
            });

            // Callers get the TaskCompletionSource task only after it has been passed through
            // FindAndConvertWebExceptionToBaseResponseModel.
            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel();
        }

        public class ResponseModel : BaseResponseModel<IDevice>
        {
            public IUser User;
        }
    }
}
