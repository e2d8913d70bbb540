/*
 * Loads the current user's devices and keeps only those whose device type is OTT. The user lookup
 * runs first, and the device request is made only inside its continuation. The final continuation
 * builds the response from both results and completes the TaskCompletionSource whose task Execute
 * returns.
 */
namespace Bellelin.TV.Application.UseCases
{
    using System;
    using DomainModelServices;
    using ResponseModels;
    using Core.TaskBased;
    using DomainModel;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class GetDevicesForUser
    {
        private readonly IReadOnlyUserProvider _UserProvider;
        private readonly IDeviceService _DeviceService;

        public GetDevicesForUser(IReadOnlyUserProvider userProvider, IDeviceService deviceService)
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

                // We want to show only OTT devices
                var getDevicesTask = _DeviceService.GetAll();

                tcs.ContinueTask(getDevicesTask, () =>
                {
                    var result = getDevicesTask.Result;

                    // Only a successful result is filtered; an unsuccessful one reaches the
                    // response unchanged.
                    if (result.IsSuccessful)
                    {
                        IDomainModelResult<ICollection<IDevice>> result2;
                        // The filtered list is wrapped in the same kind of result, so the HTTP
                        // responses of an HttpDomainModelResult are carried over; for example,
                        // five devices of which two are OTT give a result holding those two
                        // devices plus the original responses.
                        if (result is HttpDomainModelResult<ICollection<IDevice>> httpDomainModelResult)
                        {
                            result2 = new HttpDomainModelResult<ICollection<IDevice>>(result.Result.Where(device => device.DeviceType == EnumTypes.DeviceType.OTT).ToList(), httpDomainModelResult.HttpResponses.ToArray());
                        }
                        else
                        {
                            result2 = new DomainModelResult<ICollection<IDevice>>(result.Result.Where(device => device.DeviceType == EnumTypes.DeviceType.OTT).ToList());
                        }
                        result = result2;
                    }

                    var responseModel = new ResponseModel { User = currentUser, Result = result };
                    // TrySetResult, unlike SetResult, does not throw if the task was already
                    // completed.
                    tcs.TrySetResult(responseModel);
                });
            });

            return tcs.Task.FindAndConvertWebExceptionToBaseResponseModel();
        }

        public class ResponseModel : BaseResponseModel<ICollection<IDevice>>
        {
            public IUser User;
        }
    }
}
