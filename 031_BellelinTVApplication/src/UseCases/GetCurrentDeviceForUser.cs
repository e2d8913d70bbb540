/*
 * Fetches the current user and then the current device, one after the other, and returns both in
 * one ResponseModel. A TaskCompletionSource collects the result. The outer ContinueTask callback
 * starts the device request only once the user lookup is done, and the inner callback fills in the
 * response and completes the source. The caller gets the source's task after it passes through
 * FindAndConvertWebExceptionToBaseResponseModel.
 */
using Bellelin.Core.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using System;
using System.Threading.Tasks;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class GetCurrentDeviceForUser
    {
        readonly IReadOnlyUserProvider _UserProvider;
        readonly IDeviceService _DeviceService;

        public GetCurrentDeviceForUser(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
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

                // The device request starts inside the user callback, so the two service calls run
                // in sequence, not in parallel.
                var getDeviceTask = _DeviceService.GetCurrent();

                tcs.ContinueTask(getDeviceTask, () =>
                {
                    var responseResult = new ResponseModel()
                    {
                        User = currentUser,
                        Result = getDeviceTask.Result
                    };

                    // TrySetResult returns false instead of throwing if the source is already
                    // completed.
                    tcs.TrySetResult(responseResult);
                });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel<ResponseModel, IDevice>();
        }

        public class ResponseModel : BaseResponseModel<Bellelin.TV.DomainModel.IDevice>
        {
            public DomainModel.IUser User { get; set; }
        }
    }
}
