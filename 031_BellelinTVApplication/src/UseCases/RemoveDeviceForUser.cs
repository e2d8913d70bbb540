/*
 * Unregisters a given device and returns the service result together with the current user. The
 * unregister request is issued only inside the continuation of the user lookup. The inner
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

    public sealed class RemoveDeviceForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IDeviceService _DeviceService;

        public RemoveDeviceForUser(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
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

                var unregisterTask = _DeviceService.Unregister(device);

                tcs.ContinueTask(unregisterTask, () =>
                {
                    // The service result goes into the response unchanged, whether or not it
                    // reports success.
                    var responseModel = new ResponseModel { User = currentUser, Result = unregisterTask.Result };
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
