/*
 * Updates a device and returns the current user with the outcome. The user is fetched first from
 * an injected value provider, then the device service performs the update. Both end up in one
 * response model, and any exception is turned into that model's result by WebExceptionToResult.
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
	public sealed class UpdateDeviceForUser
	{
		#region ResponseModel

		public class ResponseModel : BaseResponseModel<IDevice>
		{
			public IUser User;
		}

		#endregion

		#region Constructors

		public UpdateDeviceForUser(IValueProvider<IUser> userProvider, IDeviceService deviceService)
		{
			_UserProvider = userProvider ?? throw new ArgumentNullException(nameof(userProvider));
			_DeviceService = deviceService ?? throw new ArgumentNullException(nameof(deviceService));
		}

		#endregion

		#region Business Logic

		/// <summary>
		/// Exceptions never escape this method. If the user lookup fails, the update is not
		/// attempted and User stays null; if the update fails, User is already set. The token
		/// reaches only the user provider, not Update.
		/// </summary>
		public async Task<ResponseModel> Execute(IDevice device, CancellationToken? cancellationToken)
		{
			ResponseModel responseModel = new ResponseModel();

			try
			{
				responseModel.User                       = await _UserProvider.GetValue(cancellationToken).ConfigureAwait(false);
				IDomainModelResult<IDevice> updateResult = await _DeviceService.Update(device).ConfigureAwait(false);

				responseModel.Result = updateResult;
			}
			catch (Exception exception)
			{
				responseModel.Result = exception.WebExceptionToResult<IDevice>();
			}

			return responseModel;
		}

		#endregion

		#region Private Definitions

		private readonly IValueProvider<IUser> _UserProvider;
		private readonly IDeviceService        _DeviceService;

		#endregion
	}
}
