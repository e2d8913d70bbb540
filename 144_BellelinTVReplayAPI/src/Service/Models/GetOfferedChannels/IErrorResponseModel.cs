/*
 * Error variant of the offered-channels response, carrying one Error value.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.GetOfferedChannels {
    public interface IErrorResponseModel : IResponseModel {
        Error Error { get; }
    }
}
