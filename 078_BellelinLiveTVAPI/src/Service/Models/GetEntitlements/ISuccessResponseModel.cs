/*
 * Successful GetEntitlements response, carrying the account's id and its entitlements.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.GetEntitlements
{
	public interface ISuccessResponseModel : IResponseModel
	{
		IAccountEntitlements Entitlements { get; }
	}
}
