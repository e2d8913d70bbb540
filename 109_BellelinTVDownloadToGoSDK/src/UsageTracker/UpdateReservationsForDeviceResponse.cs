namespace Bellelin.TV.DownloadToGo.SDK.UsageTracker
{
	/// <summary>
	/// Wraps either a success or an error, picked by which constructor is called.
	/// </summary>
	public class UpdateReservationsForDeviceResponse : Response<UpdateReservationsForDeviceSuccessResponse, UpdateReservationsForDeviceErrorResponse>
	{
		internal UpdateReservationsForDeviceResponse(UpdateReservationsForDeviceSuccessResponse successResponse)
			: base(successResponse)
		{
		}

		internal UpdateReservationsForDeviceResponse(UpdateReservationsForDeviceErrorResponse errorResponse)
			: base(errorResponse)
		{
		}

		/// <summary>
		/// Valid when the update succeeded for every reservation sent; Invalid when the service
		/// answered with an error or reported a failure for any reservation.
		/// </summary>
		public ResultValidity ResultValidity
		{
			get
			{
				if (IsSuccessful == false)
					return ResultValidity.Invalid;

				var items = SuccessResponse.Items;
				if (items != null)
				{
					foreach (var item in items)
					{
						if (item.Result != Result.Success)
							return ResultValidity.Invalid;
					}
				}

				return ResultValidity.Valid;
			}
		}
	}
}
