/*
 * Fetches the maximum number of devices allowed for the current user, returned as an unsigned
 * count together with the user. The service request is made only after the user lookup's
 * continuation runs, so the two calls are sequential. The inner continuation completes the
 * TaskCompletionSource whose task Execute returns.
 */
namespace Bellelin.TV.Application.UseCases
{
    using System;
    using DomainModelServices;
    using ResponseModels;
    using Core.TaskBased;
    using DomainModel;
    using System.Threading.Tasks;

    public sealed class GetMaximumNumberOfAllowedDevicesForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IDeviceService _DeviceService;

        public GetMaximumNumberOfAllowedDevicesForUser(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        public Task<ResponseModel> Execute()
        {
            var tcs = new TaskCompletionSource<ResponseModel>();
 
            var userTask = _UserProvider.GetCurrentUser();
            tcs.ContinueTask(userTask, () =>
            {
                var currentUser = userTask.Result;

                var getInfoTask = _DeviceService.GetMaximumNumberAllowed();

                tcs.ContinueTask(getInfoTask, () =>
                {
                    // The service result is passed through as is, successful or not; no checks or
                    // filtering are applied here.
                    var responseModel = new ResponseModel { User = currentUser, Result = getInfoTask.Result };
                    tcs.TrySetResult(responseModel);
                });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel();
        }

        public class ResponseModel : BaseResponseModel<uint>
        {
            public IUser User;
        }
    }
}
