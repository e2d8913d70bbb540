/*
 * Lists the current user's devices, keeping only those whose type is OTT. Execute first loads the
 * user, then asks the device service for every device. A successful result is rebuilt around the
 * filtered list, while a failed one is passed through unchanged. An exception from either call
 * becomes the response's result, and User stays set if it was loaded before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.HTTP1_1;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.TV.Application.ResponseModels;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;

namespace Bellelin.TV.Application.UseCases
{
    public sealed class GetDevicesForUser
    {
        private readonly IValueProvider<IUser> _UserProvider;
        private readonly IDeviceService _DeviceService;

        public GetDevicesForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService)
        {
            _UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
            _DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
        }

        /// <summary>
        /// The token is handed only to the user provider; the device service call takes none.
        /// </summary>
        public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
        {
            var toReturn = new ResponseModel();
            try
            {
                toReturn.User = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
                var serviceResult = await _DeviceService.GetAll().ConfigureAwait(false);
                if (serviceResult.IsSuccessful)
                {
                    // Rebuilding keeps the result's kind: an HTTP-backed result carries its HTTP
                    // responses into the new one, so the filter doesn't drop them. For example,
                    // three devices with two of type OTT give a result holding just those two.
                    if (serviceResult is HttpDomainModelResult<ICollection<IDevice>> httpServiceResult)
                    {
                        serviceResult = new HttpDomainModelResult<ICollection<IDevice>>(serviceResult.Result.Where(device => device.DeviceType == DeviceType.OTT).ToList(), httpServiceResult.HttpResponses.ToArray());
                    }
                    else
                    {
                        serviceResult = new DomainModelResult<ICollection<IDevice>>(serviceResult.Result.Where(device => device.DeviceType == DeviceType.OTT).ToList());
                    }
                }

                toReturn.Result = serviceResult;
            }
            catch (Exception e)
            {
                toReturn.Result = e.WebExceptionToResult<ICollection<IDevice>>();
            }

            return toReturn;
        }

        public class ResponseModel : BaseResponseModel<ICollection<IDevice>>
        {
            public IUser User;
        }
    }
}
