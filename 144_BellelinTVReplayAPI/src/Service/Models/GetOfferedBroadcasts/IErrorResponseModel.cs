/*
 * Error outcome of an offered-broadcasts request, carrying one Error code.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedBroadcasts
{
    public interface IErrorResponseModel : IResponseModel
    {
        Error Error { get; }
    }
}
