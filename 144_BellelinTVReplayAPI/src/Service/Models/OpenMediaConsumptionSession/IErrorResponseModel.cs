/*
 * Error variant of the response returned by every session-opening operation.
 */
using Bellelin.TVReplay.API.InformationModel;

namespace Bellelin.TVReplay.API.Service.Models.OpenMediaConsumptionSession {
    public interface IErrorResponseModel : IResponseModel {
        Error Error { get; }
    }
}
