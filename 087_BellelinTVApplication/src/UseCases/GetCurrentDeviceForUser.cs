/*
 * Fetches the current user and the current device, and returns both in one response model. Result
 * holds either the device service's result or a result built from any exception thrown along the
 * way. The user is fetched and stored before the device call, so a failure in the device call
 * still leaves User populated.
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
	public sealed class GetCurrentDeviceForUser
	{
		private readonly IValueProvider<IUser> _UserProvider;
		private readonly IDeviceService _DeviceService;

		public GetCurrentDeviceForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService)
		{
			_UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
			_DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
		}

		/// <summary>
		/// Execute the GetCurrentDeviceForUser use-case for a specific user
		/// </summary>
		/// <param name="cancellationToken"> The CancellationToken to cancel user action </param>
		/// <returns> Returns ResponseModel instance </returns>
		public async Task<ResponseModel> Execute(CancellationToken? cancellationToken)
		{
			var responseModel = new ResponseModel();

			try
			{
				// The user is only stored on the response and is not passed to the device service.
				// If this await throws, User stays null and Result comes from the catch block.
				var user = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
				responseModel.User = user;

				responseModel.Result = await _DeviceService.GetCurrent().ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				responseModel.Result = ex.WebExceptionToResult<IDevice>();
			}
			return responseModel;
		}

		public class ResponseModel : BaseResponseModel<IDevice>
		{
			public IUser User { get; set; }
		}
	}
}
