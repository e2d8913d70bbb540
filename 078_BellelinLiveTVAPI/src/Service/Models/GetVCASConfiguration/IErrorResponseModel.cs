/*
 * Failed GetVCASConfiguration response, which reports its cause as one Error value.
 */
using Bellelin.LiveTV.API.InformationModel;

namespace Bellelin.LiveTV.API.Service.Models.GetVCASConfiguration
{
	public interface IErrorResponseModel : IResponseModel
	{
		Error Error { get; }
	}
}
