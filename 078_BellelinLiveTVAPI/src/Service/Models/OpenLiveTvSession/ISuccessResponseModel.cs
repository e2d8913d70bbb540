/*
 * Successful session-opening response, carrying the opened live TV session.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.OpenLiveTvSession
{
	public interface ISuccessResponseModel : IResponseModel
	{
		ILiveTvSession LiveTvSession { get; }
	}
}
